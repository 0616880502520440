using System;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 积分明细
    /// </summary>
    public class ScoreListInfo
    {
        /// <summary>
        /// 昵称
        /// </summary>
        public string NikeName { get; set; } = "";

        /// <summary>
        /// 手机号
        /// </summary>
        public string Mobile { get; set; } = "";

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime? DateTime { get; set; }

        /// <summary>
        /// 部门
        /// </summary>
        public string Department { get; set; } = "";

        /// <summary>
        /// 来源类型
        /// </summary>
        public PellelorOrderType SourceOrderType { get; set; }

        /// <summary>
        /// 来源订单编码
        /// </summary>
        public string OrderCode { get; set; } = "";

        /// <summary>
        /// 来源订单金额
        /// </summary>
        public decimal OrderAmount { get; set; } = 0.00m;

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; } = "";

        /// <summary>
        /// 积分
        /// </summary>
        public int Score { get; set; }
    }
}
