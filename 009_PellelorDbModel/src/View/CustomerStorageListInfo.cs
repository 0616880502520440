/*
 * Extends the product code base with stock-query fields for a customer's stored goods: product id,
 * unit remark, class, quantities and three prices. Each setter stores the value and then calls the
 * inherited OnPropertyChanged with its property name. Amount is worked out on each read from cost
 * price and total quantity, not stored.
 */
using Pellelor.Db.Model.Base.Product;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 货号
    /// </summary>
    public class CustomerStorageListInfo : BaseProductCode
    {
        #region Query
        private long _productid;
        /// <summary>
        /// 产品ID
        /// </summary>
        public long ProductId
        {
            get => _productid;
            set
            {
                _productid = value;
                OnPropertyChanged(nameof(ProductId));
            }
        }
        private string _measureremark = "";

        /// <summary>
        /// 计量单位备注
        /// </summary>
        public string MeasureRemark
        {
            get => _measureremark;
            set
            {
                _measureremark = value;
                OnPropertyChanged(nameof(MeasureRemark));
            }
        }

        private string _productclass = "";
        /// <summary>
        /// 货品分类
        /// </summary>
        public string ProductClass
        {
            get => _productclass;
            set
            {
                _productclass = value;
                OnPropertyChanged(nameof(ProductClass));
            }
        }
        /// <summary>
        /// Qty is the total and DepotQty the warehouse share; nothing here ties the two together or
        /// keeps them non-negative.
        /// </summary>
        private int _qty;
        /// <summary>
        /// 总量
        /// </summary>
        public int Qty
        {
            get => _qty;
            set
            {
                _qty = value;
                OnPropertyChanged(nameof(Qty));
            }
        }
        private int _depotqty;
        /// <summary>
        /// 仓库数量
        /// </summary>
        public int DepotQty
        {
            get => _depotqty;
            set
            {
                _depotqty = value;
                OnPropertyChanged(nameof(DepotQty));
            }
        }

        /// <summary>
        /// CostPrice times Qty gives the read-only Amount, unrounded: 12.50 with Qty 4 yields
        /// 50.00. Changing either raises only its own name, so a view bound to Amount is not told
        /// to refresh.
        /// </summary>
        private decimal _costprice = 0.00m;
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal CostPrice
        {
            get => _costprice;
            set
            {
                _costprice = value;
                OnPropertyChanged(nameof(CostPrice));
            }
        }

        /// <summary>
        /// AmountPrice is a stored, separately assigned value; it does not feed Amount.
        /// </summary>
        private decimal _amountprice = 0.00m;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal AmountPrice
        {
            get => _amountprice;
            set
            {
                _amountprice = value;
                OnPropertyChanged(nameof(AmountPrice));
            }
        }

        private decimal _preferentialprice = 0.00m;
        /// <summary>
        /// 优惠价格
        /// </summary>
        public decimal PreferentialPrice
        {
            get => _preferentialprice;
            set
            {
                _preferentialprice = value;
                OnPropertyChanged(nameof(PreferentialPrice));
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Amount => _costprice * _qty;
        #endregion
    }
}
