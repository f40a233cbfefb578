using LpSdk;

namespace LpAction
{
    /// <summary>
    /// Trims the entries of a list variable, or empties it.
    /// </summary>
    public class TrimListAction : ILpAction
    {
        public bool TrimEmpty { get; set; }
        public bool TrimEnd { get; set; }
        public bool TrimRepeat { get; set; }
        public bool TrimStart { get; set; }
        public bool EmptyList { get; set; }
        public string VarName { get; set; }
    }
}
