/*
 * Json.NET converter that writes booleans as bytes from arrBoolean, with false as element 0 and
 * true as element 1, and reads back either one of those integers or a JSON boolean. Subclasses can
 * override arrBoolean to change the pair. CanConvert accepts every type, so the converter belongs
 * only on members typed bool or bool?. A null value is written as JSON null, and JSON null is read
 * back only for nullable targets.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Pellelor.Class
{
    public class BoolConverter : JsonConverter
    {
        /// <summary>
        /// 设定布尔型转byte时,保存为字符串还是数值
        /// 当类型为byte[2]时，{0,1}
        /// </summary>
        protected virtual byte[] arrBoolean
        {
            get
            {
                return new byte[] { 0, 1 };
            }
        }
        public BoolConverter() { }
        /// <summary>
        /// The byte is only checked against arrBoolean and is not stored; with the default pair
        /// {0,1}, a value such as 2 throws ArgumentException.
        /// </summary>
        public BoolConverter(byte boolean){
            if (!arrBoolean.Contains(boolean))
                throw new ArgumentException($"bool数值仅能为{arrBoolean[0]}或{arrBoolean[1]}");
        }

        /// <summary>
        /// 判断true和false是否可以转换成对应的字符型
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public override bool CanConvert(Type objectType)
        {
            return true;
        }

        /// <summary>
        /// 判断是否是可为空
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public bool IsNullableType(Type type)
        {
            if (type == null)
            {
                throw new ArgumentNullException("type");
            }
            // Nullable<T> is a struct, so its base type is System.ValueType; the
            // generic-definition test does the real work, so int? passes while int and string do
            // not.
            return type.BaseType.FullName == "System.ValueType"
                && type.IsGenericType
                && type.GetGenericTypeDefinition() == typeof(Nullable<>);
        }
        /// <summary>
        /// 能剩读转换不存放数据
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="objectType"></param>
        /// <param name="existingValue"></param>
        /// <param name="serializer"></param>
        /// <returns></returns>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            Type t = IsNullableType(objectType) ? Nullable.GetUnderlyingType(objectType) : objectType;


            if (reader.TokenType == JsonToken.Null)
            {
                // JSON null is accepted only for a Nullable target such as bool?; a plain bool
                // target throws.
                if (!IsNullableType(objectType))
                {
                    throw new Exception(String.Format("不能将null转换为{0}类型.", objectType));
                }

                return null;
            }

            try
            {
                if (reader.TokenType == JsonToken.Integer)
                {
                     byte val;
                    // The integer must parse as a byte. With the default pair, 1 returns true and
                    // 0 returns false. A value of 2 parses but matches neither element, so it
                    // falls through to the final throw. A value of 300 fails the parse and is
                    // rethrown by the catch.
                    if(!byte.TryParse(reader.Value.ToString(),out val))
                        throw new Exception(String.Format("数值{0}无法转换为{1}类型.", reader.Value, objectType));
                    if (val.Equals(this.arrBoolean[1]))
                    {
                        return true;
                    }
                    else if (val.Equals(this.arrBoolean[0]))
                    {
                        return false;
                    }
                }
                else if (reader.TokenType == JsonToken.Boolean)
                {
                    return Convert.ToBoolean(reader.Value);
                }
            }
            catch
            {
                // Any failure inside the try, including the byte parse error, is replaced by this
                // generic conversion message.
                throw new Exception(String.Format("Error converting value {0} to type '{1}'", reader.Value, objectType));
            }
            // Reached for tokens other than Integer or Boolean, such as strings, and for integers
            // that match neither element of the pair.
            throw new Exception(String.Format("Unexpected token {0} when parsing enum", reader.TokenType));
        }
        /// <summary>
        /// 实际转换需要跟数据库存的类型一样，否则报错
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="value"></param>
        /// <param name="serializer"></param>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
                writer.WriteNull();
            else {
                // The cast needs a bool; a boxed bool? arrives either as a bool or as null, and
                // null was handled above.
                if ((bool)value)
                {
                    writer.WriteValue(this.arrBoolean[1]);
                }
                else
                {
                    writer.WriteValue(this.arrBoolean[0]);
                }
            }
        }
    }
}
