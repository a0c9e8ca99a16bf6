/*
 * Serves exactly one HTTP request on a free loopback port while the test's call runs against that
 * URL. It then returns the call's result with the method, Cookie header and body the server
 * received.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Common.Tests
{
    /// <summary>
    /// An HttpListener on 127.0.0.1 that answers one request with a body and, when given, a Set-Cookie.
    /// </summary>
    internal static class LocalServer
    {
        public static (string Result, string Method, string Cookie, string Body) Serve(string body, string setCookie, Func<string, string> call)
        {
            // Port 0 lets the system pick a free port, and the probe is stopped so the listener
            // can bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            using (HttpListener listener = new HttpListener())
            {
                listener.Prefixes.Add(url);
                listener.Start();
                // GetContext blocks until a request arrives, so it runs on a task while the call
                // runs here.
                Task<(string, string, string)> served = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    string sent = new StreamReader(context.Request.InputStream).ReadToEnd();
                    if (setCookie != null)
                    {
                        context.Response.Headers.Add("Set-Cookie", setCookie);
                    }
                    byte[] data = Encoding.UTF8.GetBytes(body);
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    context.Response.Close();
                    return (context.Request.HttpMethod, context.Request.Headers["Cookie"], sent);
                });
                // The call must send one request, since reading served.Result waits for the task
                // to finish.
                string result = call(url);
                (string method, string cookie, string requestBody) = served.Result;
                return (result, method, cookie, requestBody);
            }
        }
    }
}
