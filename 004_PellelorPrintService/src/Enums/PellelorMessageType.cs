/*
 * Top-level message kinds, which StringEnumConverter serializes as their EnumMember strings, such
 * as "dialogue".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace Pellelor.PrintService.Enums
{
    /// <summary>
    /// 消息类型
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PellelorMessageType
    {
        /// <summary>
        /// None is 1, not 0, so default(PellelorMessageType) holds 0, which matches no named
        /// member.
        /// </summary>
        [EnumMember(Value = "none")]
        None = 1,

        [EnumMember(Value = "dialogue")]
        Dialogue = 2,

        [EnumMember(Value = "broad")]
        Broad = 3,

        [EnumMember(Value = "action")]
        Action = 4,
    }
}
