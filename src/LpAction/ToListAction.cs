using LpSdk;
using LpSdk.Enum;

namespace LpAction
{
    /// <summary>
    /// Splits a text variable into a list variable by a separator, a regex or start and end marks.
    /// </summary>
    public class ToListAction : ILpAction
    {
        public string OldStrVarName { get; set; }
        public string Regex { get; set; }
        public string SaveToListVar { get; set; }
        public string SplitStr { get; set; }
        public bool UseRegex { get; set; }
        public SplitType SplitType { get; set; }
        public bool RegexGroup1Value { get; set; }
        public string FloorStart { get; set; }
        public string FloorEnd { get; set; }
        public bool FloorUseRegex { get; set; }
    }
}
