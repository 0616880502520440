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

        /// <summary>
        /// 小计：金额减优惠
        /// </summary>
        public decimal SubTotalAmount => Decimal.Round(Amount - Preferential, 2, MidpointRounding.AwayFromZero);
    }
}
