/*
 * One order line row. Each shown column carries a PellelorColumn attribute giving its caption,
 * width and Index. Prices and amounts default to 0.00, and discount rates default to 0.000, so
 * their formatting starts at two and three decimal places respectively.
 */
using Pellelor.Attributes;

namespace Pellelor.Db.Model.View
{
    public class OrderListInfo
    {
        /// <summary>
        /// Id has no column attribute, so it is not given a caption, width or Index.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Index values are set apart from declaration order. Qty is declared first but carries 15,
        /// while No carries 1. The Index values run from 1 to 25, and 11 is not used.
        /// </summary>
        [PellelorColumn(Caption = "数量", Width = 100, Index = 15)]
        public int Qty { get; set; }
        [PellelorColumn(Caption = "实发数量", Width = 100, Index = 16)]
        public int ShipmentQty { get; set; }
        [PellelorColumn(Caption = "积分", Width = 100, Index = 25)]
        public decimal Score { get; set; }
        [PellelorColumn(Caption = "货号", Width = 100, Index = 1)]
        public string No { get; set; } = string.Empty;
        [PellelorColumn(Caption = "品牌", Width = 100, Index = 2)]
        public string Band { get; set; } = string.Empty;
        /// <summary>
        /// Commodity is the only column with a width of 120; all others are 100.
        /// </summary>
        [PellelorColumn(Caption = "品名", Width = 120, Index = 3)]
        public string Commodity { get; set; } = string.Empty;
        [PellelorColumn(Caption = "品类", Width = 100, Index = 4)]
        public string ProductClass { get; set; } = string.Empty;
        [PellelorColumn(Caption = "单位", Width = 100, Index = 5)]
        public string Measure { get; set; } = string.Empty;
        [PellelorColumn(Caption = "产地", Width = 100, Index = 6)]
        public string Production { get; set; } = string.Empty;
        [PellelorColumn(Caption = "等级", Width = 100, Index = 7)]
        public string Grade { get; set; } = string.Empty;
        [PellelorColumn(Caption = "材质", Width = 100, Index = 8)]
        public string Materials { get; set; } = string.Empty;
        [PellelorColumn(Caption = "规格", Width = 100, Index = 9)]
        public string Specs { get; set; } = string.Empty;
        [PellelorColumn(Caption = "型号", Width = 100, Index = 10)]
        public string Model { get; set; } = string.Empty;
        /// <summary>
        /// Problem takes Index 12, directly after Model at 10, leaving 11 unassigned.
        /// </summary>
        [PellelorColumn(Caption = "问题分类", Width = 100, Index = 12)]
        public string Problem { get; set; } = string.Empty;
        [PellelorColumn(Caption = "单价", Width = 100, Index = 13)]
        public decimal Price { get; set; } = 0.00M;
        /// <summary>
        /// Agio and the trade and retail discount columns default to a three-decimal zero. The
        /// price and amount columns default to a two-decimal zero.
        /// </summary>
        [PellelorColumn(Caption = "折扣率", Width = 100, Index = 14)]
        public decimal Agio { get; set; } = 0.000M;
        [PellelorColumn(Caption = "金额", Width = 100, Index = 17)]
        public decimal Amount { get; set; } = 0.00M;
        [PellelorColumn(Caption = "成本单价", Width = 100, Index = 22)]
        public decimal CostPrice { get; set; } = 0.00M;
        /// <summary>
        /// TradePrice is declared after CostPrice but ordered before it, at 18 against 22.
        /// </summary>
        [PellelorColumn(Caption = "批发单价", Width = 100, Index = 18)]
        public decimal TradePrice { get; set; } = 0.00M;
        [PellelorColumn(Caption = "批发折扣", Width = 100, Index = 19)]
        public decimal TradeAgio { get; set; } = 0.000M;
        [PellelorColumn(Caption = "零售单价", Width = 100, Index = 20)]
        public decimal RetailPrice { get; set; } = 0.00M;
        [PellelorColumn(Caption = "零售折扣", Width = 100, Index = 21)]
        public decimal RetailAgio { get; set; } = 0.000M;
        [PellelorColumn(Caption = "优惠金额", Width = 100, Index = 23)]
        public decimal Preferential { get; set; } = 0.00M;
        /// <summary>
        /// Deposit is at 24, and Score, declared near the top, closes the sequence at 25.
        /// </summary>
        [PellelorColumn(Caption = "储值卡支付", Width = 100, Index = 24)]
        public decimal Deposit { get; set; } = 0.00M;
    }
}
