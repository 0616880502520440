namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// CustomerId and ProductClass are strings and stay null until assigned.
    /// </summary>
    public class QueryVoucherInfo
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 品类属性
        /// </summary>
        public string ProductClass { get; set; }

        /// <summary>
        /// 库房编号
        /// </summary>
        public int DepotId { get; set; }
    }
}
