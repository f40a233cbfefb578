using System.Collections.Generic;
using LpSdk;
using LpSdk.Enum;

namespace LpAction
{
    /// <summary>
    /// Copies properties of the current page, each into the variable that is its key.
    /// </summary>
    public class PageInfoAction : ILpAction
    {
        public Dictionary<string, PageInfoType> PageExtractDic { get; set; } = new Dictionary<string, PageInfoType>();
    }
}
