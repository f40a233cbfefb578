using LpSdk;

namespace LpAction
{
    /// <summary>
    /// Trims, sorts or filters the entries of a list variable, or empties it; the result may go
    /// to a new variable.
    /// </summary>
    public class TrimListAction : ILpAction
    {
        public bool TrimEmpty { get; set; }
        public bool TrimEnd { get; set; }
        public bool TrimRepeat { get; set; }
        public bool TrimStart { get; set; }
        public bool EmptyList { get; set; }
        public string VarName { get; set; }
        public bool IsSort { get; set; }
        public bool SortDesc { get; set; }
        public string ContentMust { get; set; }
        public string ContentForbid { get; set; }
        public bool SaveToNewVar { get; set; }
        public string NewVarName { get; set; }
    }
}
