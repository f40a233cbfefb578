namespace LpSdk.Struct
{
    /// <summary>
    /// One of the host's variables: a plain one, a list one (IsList) or a read-only one.
    /// </summary>
    public class VariableInfo
    {
        public string VariableName { get; set; }
        public bool ReadOnly { get; set; }
        public bool IsList { get; set; }
    }
}
