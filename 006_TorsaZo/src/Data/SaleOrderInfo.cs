/*
 * Header and line types for a sales order. The header adds departments, customer, delivery and
 * subject to the base order, and each line adds quantity, average prices and discount figures to
 * the base product.
 */
namespace TorsaZo.Data
{
    public class SaleOrderInfo : TorsaZo.Base.BaseOrder
    {
        //业务信息
        public string SendDepartment { get; set; } = "";
        public string Customer { get; set; } = "";
        public string ReceiveDepartment { get; set; } = "";
        public string Delivery { get; set; } = "";
        public string Subject { get; set; } = "";
    }

    public class SaleOrderProductInfo : TorsaZo.Base.BaseProduct
    {
        //下单数
        public int Qty { get; set; }
        //平均折扣
        public decimal AverageAgio { get; set; } = 0.000m;
        //平均零售价
        public decimal AveragePrice { get; set; } = 0.00m;
        //平均折扣价
        public decimal AverageDiscountedPrice { get; set; } = 0.00m;
        //折扣金额
        public decimal DisCountedAmount { get; set; } = 0.00m;
        //规格型号
        public string SpecsAndModel { get; set; } = "";

        /// <summary>
        /// A plain stored value; nothing here computes it from Qty and the averages or keeps it
        /// consistent with DisCountedAmount.
        /// </summary>
        public decimal Amount { get; set; } = 0.00m;
    }
}
