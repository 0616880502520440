/*
 * Extension methods that turn any object into JSON text and back with Json.NET. Every exception is
 * swallowed and a default value is returned instead, so callers must treat null or an empty string
 * as failure.
 */
using Newtonsoft.Json;
using System;

namespace Pellelor.PrintService.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// 反序列化
        /// </summary>
        public static T jsonDeserialize<T>(this object source)
        {
            try
            {
                // The source is read through ToString, so a string passes through unchanged. Null
                // or empty text yields default(T), which is null for reference types.
                if (source == null || string.IsNullOrEmpty(source.ToString()))
                {
                    return default(T);
                }
                // Reuse makes Json.NET fill objects and collections that T's constructor already
                // created instead of replacing them.
                return JsonConvert.DeserializeObject<T>(source.ToString(), new JsonSerializerSettings
                {
                    Formatting = Formatting.Indented,
                    ObjectCreationHandling = ObjectCreationHandling.Reuse
                });
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="type">类型</param>
        public static object jsonDeserialize(this object source, Type type)
        {
            try
            {
                if (source == null || string.IsNullOrEmpty(source.ToString()))
                {
                    return default;
                }
                // This overload uses Json.NET's default settings. It returns a boxed object that
                // the caller must cast to type.
                return JsonConvert.DeserializeObject(source.ToString(), type);
            }
            catch
            {
                return default;
            }
        }

        /// <summary>
        /// 序列化
        /// </summary>
        public static string jsonSerialize(this object source)
        {
            // Null becomes an empty string, the same value that is returned when serialization
            // throws, so the two cases look alike to the caller.
            if (source == null)
            {
                return "";
            }
            try
            {
                return JsonConvert.SerializeObject(source);
            }
            catch
            {
                return "";
            }
        }
    }
}
