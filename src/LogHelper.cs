namespace Common
{
    /// <summary>
    /// 日志类
    /// </summary>
    public class LogHelper
  {
    public static void WriteLog(string msg) {
    }
  }
}
