/*
 * Fetches configuration text once, in the static constructor, by a GET to the URL in
 * SOFT_CONFIG_URL or to a built-in default, and caches it. GetConfig deserializes that text as
 * JSON into SoftInfo on its first call and then reuses the result.
 */
using System;

namespace Common
{
    public class SoftConfig
    {
        static string path = AppDomain.CurrentDomain.BaseDirectory + "temp\\config.info";
        static long lastConfigTime = 0;
        private static string content = null;

        private SoftConfig()
        {
        }

        static SoftConfig()
        {
            // If the fetch throws here, the first use of the class fails with
            // TypeInitializationException.
            Refresh();
        }

        public static string GetConfigContent()
        {
               return content;
        }
        private static void Refresh()
        {
            string url=Environment.GetEnvironmentVariable("SOFT_CONFIG_URL") ?? "http://203.0.113.10:8567/config.info";
            content = Server.Gethtml(url);

        }

        static SoftInfo info = null;
        public static SoftInfo GetConfig()
        {
            if (info == null)
            {
                info = Newtonsoft.Json.JsonConvert.DeserializeObject<SoftInfo>(GetConfigContent());
            }
            return info;
        }
     

    }
}
