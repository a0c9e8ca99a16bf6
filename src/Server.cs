/*
 * Fetches a URL over HTTP through HttpCommon and returns the response body decoded as UTF-8. The
 * two GET overloads differ in how they handle cookies: one passes the resulting cookie header back
 * through a ref parameter, and the other can send a cookie string. The POST method sends an
 * optional body and cookie, then writes back the resulting cookie header. Each call creates and
 * disposes its own HttpCommon, response and reader, so calls share no state.
 */
using System;
using System.Net;
using System.Text;

namespace Common
{
    public class Server
    {

        /// <summary>
        /// Starts with an empty cookie container, so the incoming value of the ref cookie is
        /// ignored. After the body is read, the ref cookie is overwritten with the header
        /// GetCookieHeader builds for this URL.
        /// </summary>
        public static string Gethtml(string url, ref string cookie)
        {
            String result = String.Empty;
            using (HttpCommon hc = new HttpCommon(url))
            {
                hc.Timeout = 100 * 1000;
                hc.CookieContainer = new CookieContainer();
                using (HttpWebResponse hwr = (HttpWebResponse)hc.Open())
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(hwr.GetResponseStream(), Encoding.UTF8))
                    {
                        result = sr.ReadToEnd();
                        cookie = hc.CookieContainer.GetCookieHeader(new Uri(url));
                    }
                }
            }
            return result;
        }
        public static string Gethtml(string url, string cookie = "")
        {
            String result = String.Empty;

            using (HttpCommon hc = new HttpCommon(url))
            {
                hc.Timeout = 100 * 1000;
                hc.CookieContainer = new CookieContainer();
                // A null or empty cookie sets neither the Cookie property nor the container, so
                // the request goes out with an empty container.
                if (!string.IsNullOrEmpty(cookie))
                {
                    hc.Cookie = cookie;
                    // SetCookies expects the comma-separated Set-Cookie format, and a value it
                    // cannot parse throws CookieException.
                    hc.CookieContainer.SetCookies(new Uri(url), cookie);
                }
                using (HttpWebResponse hwr = (HttpWebResponse)hc.Open())
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(hwr.GetResponseStream(), Encoding.UTF8))
                    {
                        result = sr.ReadToEnd();
                    }
                }
            }
            return result;
        }

        public static string Gethtml_Post(string url, string Content, ref string cookie)
        {

            String result = String.Empty;
            using (HttpCommon hc = new HttpCommon(url))
            {

                // Blank or whitespace content leaves PostString unset.
                if (!string.IsNullOrWhiteSpace(Content))
                {
                    hc.PostString = Content;
                }
                // A blank cookie creates no container here, so the cookie header read after the
                // response comes from whatever container HttpCommon already has.
                if (!string.IsNullOrWhiteSpace(cookie))
                {
                    hc.CookieContainer = new CookieContainer();
                    hc.Cookie = cookie;
                    hc.CookieContainer.SetCookies(new Uri(url), cookie);
                }
                // The timeout value here is ten times shorter than in the GET overloads (10 * 1000
                // against 100 * 1000).
                hc.Timeout = 10 * 1000;
                hc.AutoRedirect = true;
                using (HttpWebResponse hwr = (HttpWebResponse)hc.Open())
                {
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(hwr.GetResponseStream(), Encoding.UTF8))
                    {
                        result = sr.ReadToEnd();
                        cookie = hc.CookieContainer.GetCookieHeader(new Uri(url));
                    }
                }
            }
            return result;
        }

    }
}
