/*
 * Message kinds that Json.NET serializes as their EnumMember strings. Numbering starts at 1, so
 * default(PellelorMessageType), which is 0, matches no member.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
namespace Pellelor.Helper
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PellelorMessageType
    {
        [EnumMember(Value = "none")]
        None = 1,
        [EnumMember(Value = "dialogue")]
        Dialogue = 2,
        [EnumMember(Value = "broad")]
        Broad = 3,
        [EnumMember(Value = "action")]
        Action = 4
    }
}
