using LpSdk;

namespace LpAction
{
    /// <summary>
    /// Posts an ASPX page's form back with one field replaced.
    /// </summary>
    public class AspxAction : ILpAction
    {
        public string SaveVarName { get; set; }
        public string ReplaceVarName { get; set; }
        public string InputReplaceName { get; set; }
        public string AspxVarName { get; set; }
    }
}
