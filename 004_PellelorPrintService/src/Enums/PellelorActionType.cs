/*
 * Action kinds, written to and read from JSON by StringEnumConverter as their EnumMember strings,
 * such as "print_report", instead of numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace Pellelor.PrintService.Enums
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PellelorActionType
    {
        [EnumMember(Value = "none")]
        None = 0,

        [EnumMember(Value = "print_report")]
        PrintReport = 1,
    }
}
