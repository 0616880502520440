namespace Pellelor.Const
{
   public static class ImagePath
    {
        /// <summary>
        /// Base address with no trailing slash, so callers must add one before appending a path.
        /// </summary>
        public static string HttpsHeader()
        {
            // The appSettings key "Images" of the program's .config points it elsewhere (no trailing slash either).
            return System.Configuration.ConfigurationManager.AppSettings["Images"] ?? "https://windows.photo-service.example";
        }
    }
}
