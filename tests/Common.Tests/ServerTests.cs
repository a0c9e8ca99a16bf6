/*
 * Drives the Server and SoftConfig calls against LocalServer and checks the request method, body
 * and cookies on both sides.
 */
using System;
using Xunit;

namespace Common.Tests
{
    public class ServerTests
    {
        [Fact]
        public void GethtmlReturnsBodyAndTheCookieTheResponseSet()
        {
            string cookie = null;
            // The by-reference cookie comes back as only the name and value, without the Path
            // attribute.
            var served = LocalServer.Serve("<p>页面</p>", "sid=abc; Path=/", url => Server.Gethtml(url, ref cookie));

            Assert.Equal("GET", served.Method);
            Assert.Equal("<p>页面</p>", served.Result);
            Assert.Equal("sid=abc", cookie);
        }

        [Fact]
        public void GethtmlSendsTheGivenCookie()
        {
            var served = LocalServer.Serve("ok", null, url => Server.Gethtml(url, "user=tom"));

            Assert.Equal("ok", served.Result);
            Assert.Contains("user=tom", served.Cookie);
        }

        [Fact]
        public void GethtmlPostSendsItsBodyAndHandsBackTheCookieWithNoneGiven()
        {
            // An empty starting cookie still comes back holding the response's cookie.
            string cookie = "";
            var served = LocalServer.Serve("done", "sid=xyz; Path=/", url => Server.Gethtml_Post(url, "name=张三&page=2", ref cookie));

            Assert.Equal("POST", served.Method);
            Assert.Equal("name=张三&page=2", served.Body);
            Assert.Equal("done", served.Result);
            Assert.Equal("sid=xyz", cookie);
        }

        [Fact]
        public void SoftConfigReadsTheSettingsFromTheConfiguredAddress()
        {
            string json = "{\"SoftName\":\"测试软件\",\"VX\":\"2.1\",\"IsGW\":true}";
            var served = LocalServer.Serve(json, null, url =>
            {
                // The address comes from SOFT_CONFIG_URL, which is set inside the call because the
                // port is known only there.
                Environment.SetEnvironmentVariable("SOFT_CONFIG_URL", url + "config.info");
                return SoftConfig.GetConfigContent();
            });

            Assert.Equal(json, served.Result);
            // The listener is closed by now, so this passes only if the fetched settings are kept,
            // and IsCZ, absent from the JSON, stays false.
            SoftInfo info = SoftConfig.GetConfig();
            Assert.Equal("测试软件", info.SoftName);
            Assert.True(info.IsGW);
            Assert.False(info.IsCZ);
        }
    }
}
