using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Pellelor.Helper
{
    /// <summary>
    /// Values are matched as EnumMember strings, and numbering starts at 1, so
    /// default(PellelorDialogueType) is 0 and belongs to no member.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PellelorDialogueType
    {
        [EnumMember(Value ="message")]
        Message = 1,
        [EnumMember(Value ="successed_message")]
        SuccessedMessage = 2,
        [EnumMember(Value ="failed_message")]
        FailedMessage = 3
    }
}
