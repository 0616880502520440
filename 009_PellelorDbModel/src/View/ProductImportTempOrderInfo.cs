namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 手工疏通订单明细
    /// </summary>
    public class ProductImportTempOrderInfo : Db.ProductImportTempOrder
    {
        /// <summary>
        /// 部门
        /// </summary>
        public string Department { get; set; } = "";
    }
}
