using TorsaZo.Attributes;
using TorsaZo.Input;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Runtime.Serialization;

namespace Pellelor.PrintService.Enums
{
    /// <summary>
    /// 报表类型
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PellelorReportType : byte
    {
        /// <summary>
        /// 零售小票
        /// </summary>
        [PellelorReportType(DataSourceType = typeof(RetailTicket), PathPropertyName = "RetailTicket", PrinterPropertyName = "RetailTicketPrinter")]
        [EnumMember(Value = "retailtick")]
        RetailTicket = 1,

        /// <summary>
        /// 交易订单
        /// </summary>
        [PellelorReportType(DataSourceType = typeof(TradeOrder), PathPropertyName = "TradeOrder", PrinterPropertyName = "ServicePrinter")]
        [EnumMember(Value = "tradeorder")]
        TradeOrder = 2,

        /// <summary>
        /// 销售单
        /// </summary>
        [PellelorReportType(DataSourceType = typeof(SaleOrder), PathPropertyName = "SaleOrder", PrinterPropertyName = "ServicePrinter")]
        [EnumMember(Value = "saleorder")]
        SaleOrder = 3
    }
}
