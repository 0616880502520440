using System;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 往来款项查询
    /// </summary>
    public class DepositListInfo
    {
        //
        // 摘要:
        //     客户编号
        public int CustomerId { get; set; }

        //
        // 摘要:
        //     昵称
        public string NikeName { get; set; } = "";

        //
        // 摘要:
        //     手机号
        public string Mobile { get; set; } = "";

        //
        // 摘要:
        //     部门
        public string Department { get; set; } = "";

        //
        // 摘要:
        //     类型
        public PellelorDepositType DepositType { get; set; }

        //
        // 摘要:
        //     备注
        public string Remark { get; set; } = "";

        //
        // 摘要:
        //     时间
        public DateTime? DateTime { get; set; }

        //
        // 摘要:
        //     定金
        public decimal Deposit { get; set; } = 0.00m;

        //
        // 摘要:
        //     来源类型
        public PellelorOrderType SourceOrderType { get; set; }

        //
        // 摘要:
        //     来源订单编码
        public string OrderCode { get; set; } = "";

        //
        // 摘要:
        //     来源订单单号
        public long SourceOrderId { get; set; }

        //
        // 摘要:
        //     来源订单金额
        public decimal OrderAmount { get; set; } = 0.00m;
    }
}
