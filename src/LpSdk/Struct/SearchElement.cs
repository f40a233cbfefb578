using LpSdk.Enum;

namespace LpSdk.Struct
{
    /// <summary>
    /// One attribute test of an element rule; Match is the regex group used for 正则.
    /// </summary>
    public class SearchElement
    {
        public string Attribute { get; set; }
        public string Value { get; set; }
        public SeachType SeachType { get; set; }
        public int Match { get; set; }
    }
}
