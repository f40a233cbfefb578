using LpSdk;

namespace LpAction
{
    /// <summary>
    /// Opens a URL in the browser (TimeOut in seconds).
    /// </summary>
    public class NavigateAction : ILpAction
    {
        public string Url { get; set; }
        public string Referer { get; set; }
        public int TimeOut { get; set; } = 30;
        public string Cookies { get; set; }
        public string AuthUser { get; set; }
        public string AuthPw { get; set; }
        public bool IsLoadedComplete { get; set; }
    }
}
