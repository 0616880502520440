namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// ProductCodeId starts null, so callers must assign the array before use.
    /// </summary>
    public class QueryProductCostPrice
    {
        /// <summary>
        /// 仓库编号
        /// </summary>
        public int DepartmentId { get; set; }
        /// <summary>
        /// 商品编码编号
        /// </summary>
        public long[] ProductCodeId { get; set; }
    }
}
