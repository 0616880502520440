namespace Pellelor.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Web;

    /// <summary>
    /// Builds a query-style string of key=value pairs joined by "&amp;".
    /// </summary>
    public static class DictionaryExtensions
    {
        public static string enCoded(this IDictionary<string, object> header)
        {
            try
            {
                List<string> values;
                values = new List<string>();
                if (header == null)
                {
                    // A null dictionary gives an empty string. Any exception, such as a null
                    // value, also gives an empty string instead of a partial result.
                    return "";
                }
                foreach (KeyValuePair<string, object> pair in header)
                {
                    // Pairs whose key is blank are dropped. Keys are added without encoding.
                    if (!string.IsNullOrWhiteSpace(pair.Key))
                    {
                        // UrlEncode turns spaces into "+", and this line then rewrites every "+"
                        // to "%20". So a space stays distinct from a literal "+", which is "%2b".
                        values.Add(pair.Key + "=" + HttpUtility.UrlEncode(pair.Value.ToString(), Encoding.UTF8).Replace("+", "%20"));
                    }
                }
                return string.Join("&", values.ToArray());
            }
            catch
            {
                return "";
            }
        }
    }
}
