using System.Configuration;

namespace Pellelor.Db.Utils
{
    /// <summary>
    /// 链接
    /// </summary>
    internal static class Url
    {
        /// <summary>
        /// domain 域名
        /// </summary>
        /// <returns></returns>
        public static string Domain()
        {
            // This value ends with a slash because PostUrl appends relative paths directly.
            // Removing the slash joins the host and the path. The appSettings key "Domain" in the
            // program's .config overrides it and must end with a slash too.
            return ConfigurationManager.AppSettings["Domain"] ?? "https://windows.shopserver.example/";
        }

        /// <summary>
        /// images 图片域名
        /// </summary>
        /// <returns></returns>
        public static string Images()
        {
            // This value has no trailing slash, unlike Domain(), so image paths joined to it must
            // start with one. The appSettings key "Images" overrides it, also without the slash.
            return ConfigurationManager.AppSettings["Images"] ?? "https://windows.shopserver.example";
        }
    }

}
