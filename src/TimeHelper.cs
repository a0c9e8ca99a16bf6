/*
 * Converts between millisecond Unix timestamps and DateTime values.
 */
using System;

namespace Common
{
    public class TimeHelper
    {
        public static DateTime ConvertStringToDateTime(string timeStamp)
        {
            // Takes only the first 13 characters as milliseconds; shorter input throws. The result
            // is converted from UTC to local time.
            return TimeZoneInfo.ConvertTime(DateTime.UnixEpoch.AddMilliseconds(long.Parse(timeStamp.Substring(0, 13))), TimeZoneInfo.Local);
        }


        /// <summary>  
        /// 获取时间戳  
        /// </summary>  
        public static long GetTimestamp()
        {
            // Rounded to whole milliseconds, so its string form feeds ConvertStringToDateTime.
            TimeSpan ts = DateTime.UtcNow - DateTime.UnixEpoch;
            return Convert.ToInt64(ts.TotalMilliseconds);
        }


    }
}
