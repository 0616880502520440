/*
 * Adds deserializeObject to any object. It parses the object's ToString() text as JSON into T, and
 * returns default(T) for null, empty text or any exception.
 */
namespace Pellelor.Db.Utils
{
    /// <summary>
    /// 服务器响应类型拓展方法
    /// </summary>
    public static class PellelorResponseExtensions
    {
        /// <summary>
        /// 反序列化
        /// </summary>
        public static T deserializeObject<T>(this object obj)
        {
            try
            {
                if (obj != null && !string.IsNullOrEmpty(obj.ToString()))
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(obj.ToString());

                }
                else
                {
                    return default(T);
                }
            }
            catch
            {
                return default(T);
            }
        }
    }
}
