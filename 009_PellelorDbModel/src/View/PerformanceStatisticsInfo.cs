using Pellelor.Enums;
using Pellelor.Extensions;
using System;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// Plain report row with no change notification. Totals, rates and unit prices are stored as
    /// supplied. Nothing here derives Zsl or Zje from the retail, trade and return figures.
    /// </summary>
    public class PerformanceStatisticsInfo
    {
        /// <summary>
        /// Non-nullable, so an unset row holds DateTime.MinValue.
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string TopDepartment { get; set; } = "";
        /// <summary>
        /// 部门
        /// </summary>
        public string Department { get; set; } = "";
        /// <summary>
        /// 营业员
        /// </summary>
        public string Saler { get; set; } = "";
        /// <summary>
        /// 编码
        /// </summary>
        public string WorkId { get; set; } = "";
        /// <summary>
        /// Plain string, empty by default.
        /// </summary>
        public string ClassGroup { get; set; } = "";
        /// <summary>
        /// 零售数量
        /// </summary>
        public int Lssl { get; set; }
        /// <summary>
        /// 零售退货数量
        /// </summary>
        public int Lsthsl { get; set; }
        /// <summary>
        /// 批发数量
        /// </summary>
        public int Pfsl { get; set; }
        /// <summary>
        /// 批发退货数量
        /// </summary>
        public int Pfthsl { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public int Zsl { get; set; }
        /// <summary>
        /// 零售金额
        /// </summary>
        public decimal Lsje { get; set; } = 0.00M;
        /// <summary>
        /// 零售退货金额
        /// </summary>
        public decimal Lsthje { get; set; } = 0.00M;
        /// <summary>
        /// 批发金额
        /// </summary>
        public decimal Pfje { get; set; } = 0.00M;
        /// <summary>
        /// 批发退货金额
        /// </summary>
        public decimal Pfthje { get; set; } = 0.00M;
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Zje { get; set; } = 0.00M;
        /// <summary>
        /// 差价率
        /// </summary>
        public decimal CascadeRate { get; set; } = 0.00M;
        /// <summary>
        /// 单价
        /// </summary>
        public decimal UnitPrice { get; set; } = 0.00M;
        /// <summary>
        /// 客单价
        /// </summary>
        public decimal TicketPrice { get; set; } = 0.00M;
        /// <summary>
        /// 平均毛利率
        /// </summary>
        public decimal ProfitRate { get; set; } = 0.00M;
        /// <summary>
        /// 成本总金额
        /// </summary>
        public decimal Cbzje { get; set; } = 0.00M;
        /// <summary>
        /// 零售单数
        /// </summary>
        public int Lsdsph { get; set; }
        /// <summary>
        /// 批发单数
        /// </summary>
        public int Pfdsph { get; set; }
        /// <summary>
        /// 批发退货单数
        /// </summary>
        public int Pfthdsph { get; set; }
        /// <summary>
        /// 零售退货单数
        /// </summary>
        public int Lsthdsph { get; set; }
    }
}
