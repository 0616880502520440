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
            // Removing the slash joins the host and the path.
            return "https://windows.shopserver.example/";
        }

        /// <summary>
        /// images 图片域名
        /// </summary>
        /// <returns></returns>
        public static string Images()
        {
            // This value has no trailing slash, unlike Domain(), so image paths joined to it must
            // start with one.
            return "https://windows.shopserver.example";
        }
    }

}
