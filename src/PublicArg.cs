namespace Common
{
    /// <summary>
    /// 静态参数区
    /// </summary>
    public class PublicArg
    {
        /// <summary>
        /// 服务器地址（Http协议）
        /// </summary>
        public static string Weburl = "aHR0cHM6Ly9yYW5kLnpvdW5hbWVpdC5jbg==";

        /// <summary>
        /// 软件ID
        /// </summary>
        public static string SoftId = "MzM0RkFCMTA0Q0QzRkMwRUVERThERDk0M0NBQ0Q4ODY=";
    }
}
