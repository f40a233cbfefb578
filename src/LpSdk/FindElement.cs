using System.Collections.Generic;
using LpSdk.Enum;
using LpSdk.Struct;

namespace LpSdk
{
    /// <summary>
    /// How a rule finds its element: by XPath, by element attributes or by a regex over the
    /// page's source, and which of several matches it takes.
    /// </summary>
    public class FindElement
    {
        public int ControlIndex { get; set; }
        public bool RandomIndex { get; set; }
        public FindType FindType { get; set; }
        public List<SearchElement> SearchElementList { get; set; } = new List<SearchElement>();
        public string Xpath { get; set; }
        public string SpareXpath { get; set; }
        public string RegexCombine { get; set; }
        public string RegexContent { get; set; }
        public string TagName { get; set; } = "";
        public string Type { get; set; }
    }
}
