using System.Collections.Generic;
using LpSdk;
using LpSdk.Struct;

namespace LpAction
{
    /// <summary>
    /// Reads values out of the XML held in SourceVarName, one variable per row.
    /// </summary>
    public class XmlAction : ILpAction
    {
        public string SourceVarName { get; set; }
        public List<XmlType> XmlList { get; set; } = new List<XmlType>();
    }
}
