using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 正则表达式工具类
    /// </summary>
    public class RegexHelper
    {
        /// <summary>
        /// 截取单个
        /// </summary>
        /// <param name="source">源文本</param>
        /// <param name="startStr">开始字符串</param>
        /// <param name="endStr">结束字符串</param>
        /// <returns></returns>
        public static string SubstringSingle(string source, string startStr, string endStr)
    {
      return null;
    }


    /// <summary>
        /// 截取多个
        /// </summary>
        /// <param name="source">源文本</param>
        /// <param name="startStr">开始字符串</param>
        /// <param name="endStr">结束字符串</param>
        /// <returns></returns>
        public static List<string> SubstringMultiple(string source, string startStr, string endStr)
    {
      return null;
    }
  }
}
