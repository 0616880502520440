/*
 * Header and line types for a stock-in order. The header adds supplier, receiving department,
 * subject, payment, discount, settlement, payable amount and advance balance to the base order.
 * Each line adds two quantities, several average prices and amounts to the base product.
 */
namespace TorsaZo.Data
{
    /// <summary>
    /// Payment, Preferential, PayableAmount and Advance are independent stored values; nothing here
    /// derives one from another or checks that they agree.
    /// </summary>
    public class StockOrderInfo : TorsaZo.Base.BaseOrder
    {
        //供应商
        public string UpDealer { get; set; } = "";
        //收货部门
        public string Department { get; set; } = "";
        //科目
        public string Subject { get; set; } = "";
        //实付
        public decimal Payment { get; set; } = 0.00m;
        //优惠
        public decimal Preferential { get; set; } = 0.00m;
        //结算
        public string Settlement { get; set; } = "";
        //应付金额
        public decimal PayableAmount { get; set; } = 0.00m;
        //预付款余额
        public decimal Advance { get; set; } = 0.00m;
    }

    public class StockOrderProductInfo : TorsaZo.Base.BaseProduct
    {
        //进货数
        public int Qty { get; set; }
        //进货数2
        public int PurchaseQty { get; set; }
        //平均进价
        public decimal PurchaseAveragePrice { get; set; } = 0.00m;
        //销售金额
        public decimal SellAmount { get; set; } = 0.00m;
        //平均批发价
        public decimal TradeAveragePrice { get; set; } = 0.00m;
        //平均标准零售价
        public decimal RetailAveragePrice1 { get; set; } = 0.00m;

        //平均零售价2
        public decimal RetailAveragePrice2 { get; set; } = 0.00m;

        //平均零售价3
        public decimal RetailAveragePrice3 { get; set; } = 0.00m;
        //金额
        public decimal Amount { get; set; } = 0.00m;
        /// <summary>
        /// Stands beside the three average retail prices with no link to them; every money field on
        /// this line is stored, none computed.
        /// </summary>
        public decimal RetailPrice { get; set; } = 0.00m;
    }
}
