/*
 * Lists action kinds that Json.NET reads and writes as the EnumMember strings rather than numbers,
 * so ProductCodeQty travels as "inventory_data".
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Pellelor.Helper
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PellelorActionType
    {
        [EnumMember(Value = "none")]
        None,
        [EnumMember(Value = "print_report")]
        PrintReport,
        [EnumMember(Value = "inventory_data")]
        ProductCodeQty
    }
}
