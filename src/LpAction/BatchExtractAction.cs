using System.Collections.Generic;
using LpSdk;
using LpSdk.Struct;

namespace LpAction
{
    /// <summary>
    /// Extracts several values from the page, one rule per variable.
    /// </summary>
    public class BatchExtractAction : ILpAction
    {
        public List<ExtactType> LabelList { get; set; } = new List<ExtactType>();
    }
}
