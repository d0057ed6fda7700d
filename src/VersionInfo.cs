/*
 * Static version and address settings; every field is public and writable, so any code can change
 * them at run time.
 */
namespace DocumentTools
{
    /// <summary>
    /// 版本信息。更新检查和在线限制控制的地址都指向本机（见 README）。
    /// </summary>
    public static class VersionInfo
    {
        public static string VersionNumber = "1.0.0.0";

        /// <summary>
        /// The title is built once when the class is first initialised, so a later change to
        /// VersionNumber leaves it unchanged.
        /// </summary>
        public static string VersionTitle = "DocumentTools 文档工具箱 v" + VersionNumber;

        public static string VersionUpdateCheckUrl = "http://127.0.0.1:8765/update.xml";

        /// <summary>
        /// 检查更新后才有日志地址，之前为空。
        /// </summary>
        public static string VersionUpdateLogUrl = string.Empty;

        public static string LimitControlXmlUrl = "http://127.0.0.1:8765/limit.xml";
    }
}
