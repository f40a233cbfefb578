using LpSdk;

namespace LpAction
{
    /// <summary>
    /// Sends an HTTP request and saves the response into a variable (TimeOut in seconds).
    /// </summary>
    public class HttpRequestAction : ILpAction
    {
        public string RequestType { get; set; } = "GET";
        public string Address { get; set; }
        public string Encodings { get; set; } = "UTF-8";
        public string RequestHeaders { get; set; }
        public bool AllowAutoRedirect { get; set; } = true;
        public int TimeOut { get; set; } = 30;
        public string PostData { get; set; }
        public string SaveVariableName { get; set; }
        public bool HttpsSsl3 { get; set; }
        public bool IsHeadInfo { get; set; }
    }
}
