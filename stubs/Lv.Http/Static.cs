// Stand-in for the maker's Lv.Http helper library (not available).
namespace Lv.Http
{
    public static class Static
    {
        /// <summary>The encodings a request may use, as Encoding.GetEncoding names them.</summary>
        public static readonly string[] EncodingsArr =
        {
            "UTF-8", "GBK", "GB2312", "GB18030", "BIG5", "UTF-16", "ISO-8859-1", "Windows-1252", "US-ASCII"
        };
    }
}
