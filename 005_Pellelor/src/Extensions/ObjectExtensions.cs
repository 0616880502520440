/*
 * Reflection- and conversion-based helpers on arbitrary objects. They check whether a value's text
 * parses as a number or date, read or convert property values, and turn an object's public
 * properties into a dictionary, a query string or a value array. They also copy like-named
 * properties between objects and wrap Json.NET serialization. Most of them judge a value by its
 * ToString() text, and each turns a null input into a default value, false, null or an empty
 * string instead of throwing. isNumber calls itself on the elements of arrays and generic
 * collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

using System.Reflection;
using Newtonsoft.Json;

namespace Pellelor.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// 是否是DECIMAL类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool isDecimal(this object obj)
        {
            // The check runs on the trimmed ToString() text with the current culture's number
            // rules, so both 3.5m and " 3.5 " pass, while null or blank text returns false.
            if (obj == null || string.IsNullOrWhiteSpace(obj.ToString()))
            {
                return false;
            }
            decimal result;

            return decimal.TryParse(obj.ToString().Trim(), out result);
        }

        /// <summary>
        /// 判断是否为数字类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static bool isNumber<T>(this object source)
        {
            if (source == null || string.IsNullOrWhiteSpace(source.ToString()))
            {
                return false;
            }

            Type sourceType = source.GetType();

            // Value types and strings are parsed as text into T. Only decimal, int and long are
            // handled, and any other T falls through to false. Example: "12.5" counts as a number
            // for decimal but not for int.
            if (sourceType.IsValueType || sourceType == typeof(string))
            {

                if (typeof(T) == typeof(decimal))
                {
                    return decimal.TryParse(source.ToString().Trim(), out decimal target);
                }

                if (typeof(T) == typeof(int))
                {
                    return int.TryParse(source.ToString().Trim(), out int target);
                }

                if (typeof(T) == typeof(long))
                {
                    return long.TryParse(source.ToString().Trim(), out long target);
                }
            }

            else if (sourceType.IsArray || sourceType.IsGenericType)
            {
                // A generic or array source is enumerated; it must be non-empty and every
                // element must itself pass, so an empty list is not a number.
                if (!((IEnumerable)source).Cast<object>().Any())
                {
                    return false;
                }

                // Each element is checked by the same rules, so nested collections are walked
                // recursively, and a null element fails.
                foreach (var sourceRow in (IEnumerable)source)
                {
                    if (!sourceRow.isNumber<T>())
                    {
                        return false;
                    }
                }

                return true;
            }

            // Other reference types, such as plain class instances, are never treated as numbers.
            return false;
        }

        public static bool isDate(this object obj)
        {
            if (obj == null || string.IsNullOrWhiteSpace(obj.ToString()))
            {
                return false;
            }

            // DateTime.TryParse uses the current culture, so whether a text like 03/04 parses, and
            // to which date, depends on the machine's settings.
            return DateTime.TryParse(obj.ToString(), out DateTime target);
        }
        /// <summary>
        /// 获取实体的值
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <param name="property_name"></param>
        /// <returns></returns>
        public static T getValue<T>(this object obj, string property_name)
        {

            if (obj == null || string.IsNullOrWhiteSpace(property_name))
            {
                return default(T);
            }

           
            PropertyInfo[] propertys = obj.GetType().GetProperties();

            foreach (var property in propertys)
            {
                // The name match ignores case and any surrounding spaces in property_name; the
                // first matching property in GetProperties order wins.
                if (property.Name.ToLower().Equals(property_name.Trim().ToLower()))
                {
                    var value = property.GetValue(obj,null);
                    if (value == null)
                    {
                        return default(T);
                    }
                    // For a Nullable<X> target, the value is converted to X and then boxed into T;
                    // for example, an int property read as long? gives a long value. A failed
                    // conversion throws from Convert.ChangeType, unlike in the overload below.
                    return (T)Convert.ChangeType(value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
                }
            }

            return default(T);
        }

        /// <summary>
        /// 转换为指定类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T getValue<T>(this object obj) where T : IConvertible
        {
            // Empty ToString() text gives default(T) before any conversion is tried.
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {

                return default(T);
            }

            try
            {

                // Any conversion failure, such as "abc" to int, is caught and returns default(T),
                // so a returned 0 does not tell a real zero from bad input.
                return (T)Convert.ChangeType(obj, typeof(T));

            }

            catch
            {
                return default(T);
            }
        }
        /// <summary>
        /// 获取实体属性
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static Dictionary<string, object> toDisctionary<T>(this T obj) where T : class
        {
            if (obj == null)
            {
                return null;
            }

            // Properties are read from the runtime type, not T, so a derived object passed as its
            // base class contributes all of its public properties; null values are stored as null.
            PropertyInfo[] propertys = obj.GetType().GetProperties();

            Dictionary<string, object> dic = new Dictionary<string, object>();

            foreach (var pro in propertys)
            {

                dic.Add(pro.Name, pro.GetValue(obj, null));

            }

            return dic;
        }

        /// <summary>
        /// 获取实体URL
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string getUrlEnCode<T>(this T obj) where T : class
        {
            if (obj == null)
            {
                return "";
            }

            List<string> list = new List<string>();

            PropertyInfo[] propertys = obj.GetType().GetProperties();

            foreach (var pro in propertys)
            {

                    if (pro.PropertyType.IsEnum)
                    {

                    // Enum values are written as their underlying number through the "d" format,
                    // so a member whose value is 2 becomes Name=2 rather than its name.
                    list.Add(pro.Name + "=" + HttpUtility.UrlEncode(Enum.Format(pro.PropertyType, pro.GetValue(obj, null), "d"), Encoding.UTF8).Replace("+","%2b"));

                    }

                    else
                    {

                    // Here "+" from UrlEncode becomes "%20", so spaces reach the query as %20. A
                    // null property value is written as an empty value.
                    list.Add(pro.Name + "=" + HttpUtility.UrlEncode(pro.GetValue(obj, null)?.ToString() ?? "", Encoding.UTF8).Replace("+", "%20"));

                    }
                
            }

            // The result always starts with "?", and an object with no public properties gives
            // just "?". Property names themselves are not encoded.
            return "?" + string.Join("&", list.ToArray());
          
        }

        /// <summary>
        /// 对象txname等于 objectame的属性拷贝
        /// </summary>
        /// <param name="source"></param>
        /// <param name="obj"></param>
        public static void copyTo(this object source, object obj)
        {
            if (source == null || obj == null)
            {
                return;
            }

            // Copies into obj each writable property that source also has with the same name and
            // exact same type; all other properties of obj are left alone. Values are assigned as
            // they are, so reference-type values end up shared.
            var sourceproperty = source.GetType().GetProperties().ToList();

            foreach (var info in obj.GetType().GetProperties())
            {
                if (info.CanWrite)
                {
                    var sourceInfo = sourceproperty.Find(x => x.Name == info.Name && x.PropertyType == info.PropertyType);

                    if (sourceInfo != null)
                    {
                        info.SetValue(obj, sourceInfo.GetValue(source, null), null);
                    }
                }
            }
        }
        /// <summary>
        /// object转array 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="source"></param>
        /// <returns></returns>
        public static object[] toArray<T>(this T source) where T : class
        {
            if (source == null)
            {
                return null;
            }

            List<object> list = new List<object>();

            // Values come in the order GetProperties returns them, and a property without a getter
            // is skipped, so the array can be shorter than the property count.
            foreach (var info in source.GetType().GetProperties())
            {
                if (info.CanRead)
                {
                    list.Add(info.GetValue(source, null));
                }
            }

            return list.ToArray();
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static T jsonDeserialize<T>(this object source)
        {

            try
            {
                if (source != null && !string.IsNullOrEmpty(source.ToString()))
                {
                    // The object's ToString() text is parsed as JSON. ObjectCreationHandling.Reuse
                    // makes Json.NET fill objects and collections already created by T's
                    // constructor instead of replacing them, and any parse error returns
                    // default(T).
                    return JsonConvert.DeserializeObject<T>(source.ToString(), new JsonSerializerSettings { Formatting = Formatting.Indented, ObjectCreationHandling = ObjectCreationHandling.Reuse });
                }

                return default(T);

            }
            catch
            {
                return default(T);
            }
              
        }
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="source"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static object jsonDeserialize(this object source,Type type)
        {
            try
            {
                if (source != null && !string.IsNullOrEmpty(source.ToString()))
                {
                    // Works like the generic overload, but the target type is chosen at run time
                    // and Json.NET's default settings apply. Failures and empty input give null.
                    return JsonConvert.DeserializeObject(source.ToString(), type);
                }
                return null;
            }
            catch
            {
                return null;
            }
            
        }
        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string jsonSerialize(this object source)
        {
            // A null source and any serialization exception both produce an empty string.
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
