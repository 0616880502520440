/*
 * Dialogue kinds. StringEnumConverter writes and reads each value by its EnumMember string, so the
 * JSON carries "failed_message" rather than 3.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace Pellelor.PrintService.Enums
{
    /// <summary>
    /// 对话类型
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PellelorDialogueType
    {
        [EnumMember(Value = "message")]
        Message = 1,

        [EnumMember(Value = "successed_message")]
        SuccessedMessage = 2,

        [EnumMember(Value = "failed_message")]
        FailedMessage = 3
    }
}
