using System.Collections.Generic;
using LpSdk;

namespace LpAction
{
    /// <summary>
    /// Clears the task's variables but those in VarNameList.
    /// </summary>
    public class EmptyVarAction : ILpAction
    {
        public List<string> VarNameList { get; set; } = new List<string>();
        public bool ClearWithoutVar { get; set; }
    }
}
