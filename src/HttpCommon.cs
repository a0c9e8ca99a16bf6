using System;
using System.IO;
using System.Net;
using System.Text;

namespace Common
{
    /// <summary>
    /// One request on HttpWebRequest: a GET, or a form POST when PostString is set. The response's
    /// cookies land in CookieContainer.
    /// </summary>
    public class HttpCommon : IDisposable
    {
        private readonly string url;

        private WebResponse response;

        public HttpCommon(string url)
        {
            this.url = url;
        }

        /// <summary>
        /// Timeout in milliseconds.
        /// </summary>
        public int Timeout { get; set; } = 100 * 1000;

        public CookieContainer CookieContainer { get; set; } = new CookieContainer();

        /// <summary>
        /// Sent as the request's Cookie header when not empty.
        /// </summary>
        public string Cookie { get; set; }

        /// <summary>
        /// Form data to post; when null the request is a GET.
        /// </summary>
        public string PostString { get; set; }

        public bool AutoRedirect { get; set; }

        public WebResponse Open()
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Timeout = Timeout;
            request.AllowAutoRedirect = AutoRedirect;
            request.CookieContainer = CookieContainer;
            if (!string.IsNullOrEmpty(Cookie))
            {
                request.Headers[HttpRequestHeader.Cookie] = Cookie;
            }
            if (PostString != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(PostString);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }
            response = request.GetResponse();
            return response;
        }

        public void Dispose()
        {
            if (response != null)
            {
                response.Close();
            }
        }
    }
}
