/*
 * Adds a serialize extension to any reference type, which turns the object into a JSON string
 * using Newtonsoft.Json default settings.
 */
using Newtonsoft.Json;

namespace Pellelor.Db.Utils
{
    /// <summary>
    /// 通用拓展函数
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// 类型序列化
        /// </summary>
        public static string serialize<T>(this T obj) where T : class
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj);
        }
    }
}
