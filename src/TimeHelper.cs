using System;

namespace Common
{
    public class TimeHelper
    {
        public static DateTime ConvertStringToDateTime(string timeStamp)
        {
            DateTime dtStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            
            // Only the first 13 characters are parsed as milliseconds, giving local time; shorter
            // strings throw and extra digits are dropped.
            DateTime dt = TimeZoneInfo.ConvertTime(dtStart.AddMilliseconds(long.Parse(timeStamp.Substring(0, 13))), TimeZoneInfo.Local);

            return dt;
        }


        /// <summary>  
        /// 获取时间戳  
        /// </summary>  
        public static long GetTimestamp()
        {
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
            return Convert.ToInt64(ts.TotalMilliseconds);
        }


    }
}
