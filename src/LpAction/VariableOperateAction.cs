using System.Collections.Generic;
using LpSdk;
using LpSdk.Struct;

namespace LpAction
{
    /// <summary>
    /// Runs each entry's chain of filters over its variable.
    /// </summary>
    public class VariableOperateAction : ILpAction
    {
        public List<VarOperateType> ProcessList { get; set; } = new List<VarOperateType>();
    }
}
