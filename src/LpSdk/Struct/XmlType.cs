namespace LpSdk.Struct
{
    /// <summary>
    /// One row of an XML step: the variable that receives the value, its XPath and the attribute
    /// read (empty for the node's text).
    /// </summary>
    public class XmlType
    {
        public XmlType(string saveVarName, string xmlPath, string attributeName)
        {
            SaveVarName = saveVarName;
            XmlPath = xmlPath;
            AttributeName = attributeName;
        }

        public string SaveVarName { get; set; }
        public string XmlPath { get; set; }
        public string AttributeName { get; set; }
    }
}
