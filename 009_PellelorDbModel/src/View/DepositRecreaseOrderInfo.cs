using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 定金返利订单
    /// </summary>
    public class DepositRecreaseOrderInfo : Db.DepositRecreaseOrder
    {
        /// <summary>
        /// 用于表示设计师作业单
        /// </summary>
        public int AgentWorkId { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string Customer { get; set; } = "";
        /// <summary>
        /// 部门
        /// </summary>
        public string Department { get; set; } = "";
        /// <summary>
        /// 定金余额
        /// </summary>
        public decimal DepositBalance { get; set; } = 0.00m;
        /// <summary>
        /// 电话
        /// </summary>
        public string Telephone { get; set; } = "";
        /// <summary>
        /// 地址
        /// </summary>
        public string DepartmentAddress { get; set; } = "";
    }
}
