using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// 返回对象
    /// </summary>
    public class Result
  {
    /// <summary>
    /// 错误状态
    /// </summary>

    public int error { get; set; }


    /// <summary>
    /// 返回数据
    /// </summary>

    public List<TaobaoInfo> Data { get; set; }


    /// <summary>
    /// 附加语句
    /// </summary>

    public string info { get; set; }
  }
}
