// Stand-in for the maker's Lv.Http helper library (not available): sends a request over the
// framework's HttpWebRequest and renders the response as text.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Lv.Http
{
    public class HttpProc
    {
        /// <summary>
        /// Sends the request: headers are "Name: value" lines, body is sent when not null,
        /// timeOut is in milliseconds. Returns the status line, the headers when withHeaders, and
        /// the body decoded in the encoding. An error status is answered like any other.
        /// </summary>
        public string Request(string method, string url, string headers, byte[] body, int timeOut,
            bool allowAutoRedirect, bool withHeaders, Encoding encoding)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url.Trim());
            request.Method = method.Trim().ToUpperInvariant();
            request.Timeout = request.ReadWriteTimeout = timeOut;
            request.AllowAutoRedirect = allowAutoRedirect;
            foreach (string line in (headers ?? "").Split('\n'))
            {
                int colon = line.IndexOf(':');
                if (colon > 0)
                    SetHeader(request, line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
            }
            if (body != null)
            {
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse)
            {
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
            {
                StringBuilder text = new StringBuilder();
                text.AppendFormat("HTTP/{0} {1} {2}\r\n", response.ProtocolVersion, (int)response.StatusCode, response.StatusDescription);
                if (withHeaders)
                    text.Append(response.Headers.ToString());
                else
                    text.Append("\r\n");
                text.Append(reader.ReadToEnd());
                return text.ToString();
            }
        }

        private static void SetHeader(HttpWebRequest request, string name, string value)
        {
            switch (name.ToLowerInvariant())
            {
                case "user-agent": request.UserAgent = value; break;
                case "content-type": request.ContentType = value; break;
                case "referer": request.Referer = value; break;
                case "accept": request.Accept = value; break;
                case "host": request.Host = value; break;
                default:
                    // Headers the request sets itself (Content-Length, Connection, ...) are left to it.
                    if (!WebHeaderCollection.IsRestricted(name))
                        request.Headers[name] = value;
                    break;
            }
        }
    }
}
