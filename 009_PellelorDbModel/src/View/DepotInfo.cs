using Pellelor.Db.Model.Base.Product;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// Per-product stock and sales summary. All members are auto-properties, so changes do not
    /// notify bound views.
    /// </summary>
    public class DepotInfo : BaseProduct
    {
        /// <summary>
        /// 序号
        /// </summary>
        public long RowIndex { get; set; } = 1;

        /// <summary>
        /// 商品分类
        /// </summary>
        public string ProductClass { get; set; } = "";

        /// <summary>
        /// 在库数量
        /// </summary>
        public int Qty { get; set; }

        /// <summary>
        /// 零售销售数量
        /// </summary>
        public int RetailSaleQty { get; set; }

        /// <summary>
        /// Not included in DownDealerSaleQty, which adds only the downstream counts.
        /// </summary>
        public int TradeSaleQty { get; set; }

        /// <summary>
        /// 上级门店数量
        /// </summary>
        public int UpDealerQty { get; set; }

        /// <summary>
        /// 下级门店在库总数
        /// </summary>
        public int DownDealerQty { get; set; }

        /// <summary>
        /// 下级门店零售销量
        /// </summary>
        public int DownDealerRetailSaleQty { get; set; }

        /// <summary>
        /// 下级门店批发销量
        /// </summary>
        public int DownDealerTradeSaleQty { get; set; }

        /// <summary>
        /// 下级门店全部销量
        /// </summary>
        public decimal DownDealerSaleQty
        {
            get
            {
                // Sum of the two int sales counts, widened to decimal on return. For example, 5
                // trade plus 7 retail gives 12.
                return DownDealerTradeSaleQty + DownDealerRetailSaleQty;
            }
        }

        /// <summary>
        /// 零售金额
        /// </summary>
        public decimal RetailAmount { get; set; } = 0.00m;

        /// <summary>
        /// 批发金额
        /// </summary>
        public decimal TradeAmount { get; set; } = 0.00m;

        /// <summary>
        /// 平均批发价
        /// </summary>
        public decimal AvgTradePrice { get; set; } = 0.00m;

        /// <summary>
        /// 平均零售价
        /// </summary>
        public decimal AvgRetailPrice { get; set; } = 0.00m;

        /// <summary>
        /// 平均批发折扣
        /// </summary>
        public decimal AvgTradeAgio { get; set; } = 0.000m;

        /// <summary>
        /// 平均零售折扣
        /// </summary>
        public decimal AvgRetailAgio { get; set; } = 0.000m;
    }
}
