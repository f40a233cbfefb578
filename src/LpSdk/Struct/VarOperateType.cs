using System.Collections.Generic;
using LpSdk.LabelFilter;

namespace LpSdk.Struct
{
    /// <summary>
    /// One entry of a variable-processing step: the variable, its chain of filters and the
    /// variable that receives the result ("" to overwrite VarName; null marks no entry).
    /// </summary>
    public struct VarOperateType
    {
        public string VarName { get; set; }
        public string SaveVarName { get; set; }
        public List<IFilter> LabelFilters { get; set; }
    }
}
