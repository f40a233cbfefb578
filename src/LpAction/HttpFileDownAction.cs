using LpSdk;

namespace LpAction
{
    /// <summary>
    /// Downloads the files whose addresses a variable holds into a folder (OutTime in minutes).
    /// </summary>
    public class HttpFileDownAction : ILpAction
    {
        public string FileUrlVarName { get; set; }
        public string FileUrlMust { get; set; }
        public string FileSaveFormat { get; set; }
        public string BaseDir { get; set; }
        public int OutTime { get; set; } = 30;
        public string AuthUser { get; set; }
        public string AuthPw { get; set; }
    }
}
