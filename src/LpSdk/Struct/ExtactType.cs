namespace LpSdk.Struct
{
    /// <summary>
    /// One rule of a batch extraction: the element to find, the attribute read from it and the
    /// variable that receives it.
    /// </summary>
    public class ExtactType
    {
        public string SaveVariableName { get; set; }
        public FindElement FindElement { get; set; }
        public string AttributeName { get; set; }
    }
}
