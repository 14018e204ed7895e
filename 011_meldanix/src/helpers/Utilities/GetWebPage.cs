using System;
using System.Text;
using System.Net;
using System.IO;
using System.Collections.Generic;

namespace meldanix.helpers.Utilities
{
    public class GetWebPage
    {
        /// <summary>
        /// In milliseconds; used by both Get and Post.
        /// </summary>
        private static int defaultTimeout = 15000; // 15sec

        // The charset that the content type names, without quotes, or "" where it names none: the
        // response's CharacterSet answers ISO-8859-1 for a text type without one.
        private static string Charset(HttpWebResponse response)
        {
            return (response.ContentType ?? "").IndexOf("charset=", StringComparison.OrdinalIgnoreCase) < 0 ? "" : response.CharacterSet.Trim().Trim('"');
        }

        public static string Get(string url)
        {
            // No catch here: a timeout or error status throws to the caller.
            HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(url);
            httpWReq.Timeout = defaultTimeout;
            HttpWebResponse httpWResp = (HttpWebResponse)httpWReq.GetResponse();
            Stream respStream = httpWResp.GetResponseStream();

            string charset = Charset(httpWResp);

            // A content type without a charset falls back to UTF-8. A name Encoding.GetEncoding does not know makes
            // it throw.
            if (charset.Length == 0)
                charset = "utf-8";

            StreamReader streamRead = new StreamReader(respStream, Encoding.GetEncoding(charset));
            return streamRead.ReadToEnd();
        }

        /// <summary>
        /// Posts the pairs form-encoded: key=value, joined by '&amp;', both sides escaped.
        /// </summary>
        public static string Post(String url, Dictionary<string, string> data)
        {
            List<string> pairs = new List<string>();
            foreach (KeyValuePair<string, string> pair in data)
            {
                pairs.Add(Uri.EscapeDataString(pair.Key) + "=" + Uri.EscapeDataString(pair.Value ?? ""));
            }
            return Post(url, string.Join("&", pairs.ToArray()));
        }

        public static string Post(String url, string data)
        {
            try
            {
                // Non-ASCII characters become '?', so data must already be form-encoded.
                ASCIIEncoding encoding = new ASCIIEncoding();
                Byte[] bytes = encoding.GetBytes(data);
                HttpWebRequest httpWReq = (HttpWebRequest)WebRequest.Create(url);
                httpWReq.Timeout = defaultTimeout;
                httpWReq.Method = "POST";
                httpWReq.ContentType = "application/x-www-form-urlencoded";
                // The length must be set before the request stream is opened.
                httpWReq.ContentLength = bytes.Length;
                Stream stream = httpWReq.GetRequestStream();
                stream.Write(bytes, 0, bytes.Length);
                stream.Close();
                
                HttpWebResponse httpWResp = (HttpWebResponse)httpWReq.GetResponse();
                Stream respStream = httpWResp.GetResponseStream();

                string charset = Charset(httpWResp);
                if (charset.Length == 0)
                    charset = "utf-8";

                StreamReader streamRead = new StreamReader(respStream, Encoding.GetEncoding(charset));
                return streamRead.ReadToEnd();
            }
            catch (Exception)
            {
                // A network error, timeout or error status gives null, never a body.
                return null;
            }
        }
    }
}
