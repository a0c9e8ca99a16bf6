using System.Collections.Generic;
using System.Text.RegularExpressions;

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
      return Between(startStr, endStr).Match(source).Groups[1].Value;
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
      List<string> list = new List<string>();
      foreach (Match m in Between(startStr, endStr).Matches(source))
      {
        list.Add(m.Groups[1].Value);
      }
      return list;
    }


    /// <summary>
        /// 开始与结束字符串按原文匹配，中间可跨行
        /// </summary>
        private static Regex Between(string startStr, string endStr)
    {
      return new Regex(Regex.Escape(startStr) + "(.*?)" + Regex.Escape(endStr), RegexOptions.Singleline);
    }
  }
}
