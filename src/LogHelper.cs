/*
 * Appends a timestamped line to a per-day log file in a log folder under the application's base
 * directory, creating the folder on demand.
 */
using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// 日志类
    /// </summary>
    public class LogHelper
  {
    /// <summary>
    /// 追加一行（时间 + msg）到 log 文件夹下当天的日志文件
    /// </summary>
    public static void WriteLog(string msg) {
      string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
      Directory.CreateDirectory(dir);
      // The clock is read once, so the file name's date and the line's timestamp always agree,
      // even for a call made at midnight.
      DateTime now = DateTime.Now;
      File.AppendAllText(Path.Combine(dir, now.ToString("yyyy-MM-dd") + ".log"), now.ToString("yyyy-MM-dd HH:mm:ss") + " " + msg + Environment.NewLine);
    }
  }
}
