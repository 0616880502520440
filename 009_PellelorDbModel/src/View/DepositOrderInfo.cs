namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 定金订单信息
    /// </summary>
    public class DepositOrderInfo : Db.DepositOrder
    {
        /// <summary>
        /// 工作身份Id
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
        /// 储值余额
        /// </summary>
        public decimal DepositBalance { get; set; } = (decimal)0.00;

        /// <summary>
        /// 联系方式
        /// </summary>
        public string Telephone { get; set; } = "";

        /// <summary>
        /// 客户地址
        /// </summary>
        public string DepartmentAddress { get; set; } = "";
    }
}
