using Pellelor.Enums;
using System;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// Dates are not nullable, so an unset BeginDate or EndDate stays DateTime.MinValue.
    /// </summary>
    public class QueryCollate
    {
        /// <summary>
        /// 客户商家类型
        /// </summary>
        public PellelorOrganType OrganType { get; set; }

        /// <summary>
        /// 客户商家编号
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 截止日期
        /// </summary>
        public DateTime EndDate { get; set; }
    }
}
