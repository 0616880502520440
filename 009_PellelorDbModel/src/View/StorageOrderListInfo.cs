/*
 * Extends a storage order line with product class, Agio and product text, and works out Amount and
 * SubTotalAmount for display.
 */
using System;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 寄存单明细
    /// </summary>
    public class StorageOrderListInfo : StorageOrderList
    {
        private int _productclassid;
        private decimal _agio = 1.000M;

        public int ProductClassId { get => _productclassid; set { _productclassid = value; OnPropertyChanged("ProductClassId"); } }
        public decimal Agio { get => _agio; set { _agio = value; OnPropertyChanged("Agio"); } }
        public string No { get; set; } = "";
        public string Band { get; set; } = "";
        public string Commodity { get; set; } = "";
        public string Specs { get; set; } = "";
        public string Model { get; set; } = "";
        public string Measure { get; set; } = "";

        private decimal _amount;

        /// <summary>
        /// 金额：未保存的行按折扣价（按 User.Enob 舍入）乘数量计算，同零售明细；已保存的行用存储值
        /// </summary>
        public override decimal Amount
        {
            // Rounds the unit price before multiplying. With Agio 0.9, RetailPrice 99.99 and Enob
            // 2, 89.991 becomes 89.99, and × Qty 3 gives 269.97; with Enob 0 it is 90 × 3 = 270.
            // Enob must lie in 0–28 or Decimal.Round throws.
            get => Id <= 0 ? Decimal.Round(_agio * RetailPrice, Limit.Com.User.Enob, MidpointRounding.AwayFromZero) * Qty : _amount;
            // The value is stored even while Id is 0 or less, but the getter returns it only once
            // Id is positive.
            set => _amount = value;
        }

        /// <summary>
        /// 小计：金额减优惠
        /// </summary>
        public decimal SubTotalAmount => Decimal.Round(Amount - Preferential, 2, MidpointRounding.AwayFromZero);
    }
}
