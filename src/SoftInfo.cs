namespace Common
{
  /// <summary>
  /// Filled from the remote settings JSON by SoftConfig.GetConfig. Properties missing from the JSON
  /// keep null or false.
  /// </summary>
  public class  SoftInfo
    {
     
        public string SoftName { get; set; }

        /// <summary>
        /// 版本号 新1
        /// </summary>
        public string VX { get; set; }
        public string Price { get; set; }
        /// <summary>
        /// 视频地址
        /// </summary>
        public string VideoUrl { get; set; }
        /// <summary>
        /// 充值
        /// </summary>
        public bool IsCZ { get; set; }
        /// <summary>
        /// 转出
        /// </summary>
        public bool IsZC { get; set; }
        /// <summary>
        /// 算盘
        /// </summary>
        public bool IsSP { get; set; }
        /// <summary>
        /// 公网API
        /// </summary>
        public bool IsGW { get; set; }
    }
}
