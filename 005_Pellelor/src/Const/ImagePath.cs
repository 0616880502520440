namespace Pellelor.Const
{
   public static class ImagePath
    {
        /// <summary>
        /// Base address with no trailing slash, so callers must add one before appending a path.
        /// </summary>
        public static string HttpsHeader()
        {
            return "https://windows.photo-service.example";
        }
    }
}
