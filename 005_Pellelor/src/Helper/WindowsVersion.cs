/*
 * Windows versions, converted to and from JSON as the EnumMember strings instead of numbers.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Pellelor.Helper
{
    /// <summary>
    /// 操作系统版本
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum WindowsVersion
    {
        /// <summary>
        /// Appears in JSON with the space, not as the member name.
        /// </summary>
        [EnumMember(Value = "Windows Vista")]
        WindowsVista,

        [EnumMember(Value = "Windows 7")]
        Windows7,

        [EnumMember(Value = "Windows 8")]
        Windows8,

        [EnumMember(Value = "Windows 10")]
        Windows10,
    }
}
