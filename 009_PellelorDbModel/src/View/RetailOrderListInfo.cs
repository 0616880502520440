/*
 * Extends a retail order line with product descriptors, a stock count, a discount factor and a
 * special price, and derives the line amount, the subtotal after preferential and the amount still
 * to collect. PellelorColumn attributes attach a caption and width to selected properties. The
 * setters of DiscountPrice, Qty and Agio, which feed the derived values, also raise Amount and
 * SubTotalAmount so bound totals follow edits. Amount switches between a live calculation and a
 * stored value depending on Id.
 */
using Pellelor.Attributes;
using Pellelor.Db.Model.Db;
using static Pellelor.Limit.Com;
using System;

namespace Pellelor.Db.Model.View {
    /// <summary>
    /// 零售订单列表模型
    /// </summary>
    public class RetailOrderListInfo : RetailOrderList {

        #region 私有字段
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _specs = "";
        private string _model = "";
        private string _measure = "";
        private string _measureremark = "";
        private int _productclassid = 0;
        private string _production = "";
        private string _grade = "";
        private string _materials = "";
        private string _productclass = "";
        private int _depotqty = 0;
        /// <summary>
        /// Starts at 1.000, so an untouched agio leaves RetailPrice unchanged in the Amount
        /// calculation.
        /// </summary>
        private decimal _agio = 1.000m;
        /// <summary>
        /// Zero means no special price: Amount then falls back to agio times RetailPrice.
        /// </summary>
        private decimal _discountprice = 0.00m;
        /// <summary>
        /// Backs Amount only when Id is above zero; otherwise the getter ignores it.
        /// </summary>
        private decimal _amount = 0.00m;
        #endregion

        #region 公共属性

        [PellelorColumn(Caption = "货号", Width = 100)]
        public string No {
            get => _no;
            set {
                _no = value;
                OnPropertyChanged("No");
            }
        }

        [PellelorColumn(Caption = "品牌", Width = 120)]
        public string Band {
            get => _band;
            set {
                _band = value;
                OnPropertyChanged("Band");
            }
        }

        [PellelorColumn(Caption = "品名", Width = 120)]
        public string Commodity {
            get => _commodity;
            set {
                _commodity = value;
                OnPropertyChanged("Commodity");
            }
        }

        [PellelorColumn(Caption = "规格", Width = 100)]
        public string Specs {
            get => _specs;
            set {
                _specs = value;
                OnPropertyChanged("Specs");
            }
        }

        [PellelorColumn(Caption = "型号", Width = 100)]
        public string Model {
            get => _model;
            set {
                _model = value;
                OnPropertyChanged("Model");
            }
        }

        [PellelorColumn(Caption = "单位", Width = 100)]
        public string Measure {
            get => _measure;
            set {
                _measure = value;
                OnPropertyChanged("Measure");
            }
        }

        public string MeasureRemark {
            get => _measureremark;
            set {
                _measureremark = value;
                OnPropertyChanged("MeasureRemark");
            }
        }

        /// <summary>
        /// Auto-property, so assigning it raises no change notice.
        /// </summary>
        [PellelorColumn(Caption = "上市日期", Width = 120)]
        public string TTM { get; set; } = "";

        [PellelorColumn(Caption = "产地", Width = 100)]
        public string Production {
            get => _production;
            set {
                _production = value;
                OnPropertyChanged("Production");
            }
        }

        [PellelorColumn(Caption = "等级", Width = 100)]
        public string Grade {
            get => _grade;
            set {
                _grade = value;
                OnPropertyChanged("Grade");
            }
        }

        [PellelorColumn(Caption = "材质", Width = 100)]
        public string Materials {
            get => _materials;
            set {
                _materials = value;
                OnPropertyChanged("Materials");
            }
        }

        public int ProductClassId {
            get => _productclassid;
            set {
                _productclassid = value;
                OnPropertyChanged("ProductClassId");
            }
        }

        [PellelorColumn(Caption = "品类", Width = 150)]
        public string ProductClass {
            get => _productclass;
            set {
                _productclass = value;
                OnPropertyChanged("ProductClass");
            }
        }

        /// <summary>
        /// 特价(未折扣金额)
        /// </summary>
        public decimal DiscountPrice {
            get => _discountprice;
            set {
                _discountprice = value;
                OnPropertyChanged("DiscountPrice");
                // Amount and SubTotalAmount follow because the computed Amount prefers this price
                // whenever it is non-zero.
                OnPropertyChanged("Amount");
                OnPropertyChanged("SubTotalAmount");
            }
        }

        public int DepotQty {
            get => _depotqty;
            set {
                _depotqty = value;
                OnPropertyChanged("DepotQty");
            }
        }

        [PellelorColumn(Caption = "数量", Width = 150)]
        public override int Qty
        {
            get => base.Qty;
            set
            {
                // Writes through the base storage, then raises Qty itself plus both derived
                // totals, since the computed Amount multiplies by Qty.
                base.Qty = value;
                OnPropertyChanged("Qty");
                OnPropertyChanged("Amount");
                OnPropertyChanged("SubTotalAmount");
            }
        }

        [PellelorColumn(Caption = "金额", Width = 150)]
        public override decimal Amount
        {
            get
            {
                // With Id zero or below the amount is computed: the unit price is DiscountPrice
                // when non-zero, else _agio times RetailPrice, rounded to User.Enob places with
                // halves away from zero, then multiplied by Qty. With User.Enob 1, RetailPrice 199
                // and agio 0.85 give 169.15, rounded to 169.2, and Qty 2 makes 338.4. A
                // DiscountPrice of exactly 0 selects the agio path rather than a zero price.
                if (Id <= 0)
                {
                    return Decimal.Round(
                    DiscountPrice == Decimal.Zero ? _agio  * RetailPrice : DiscountPrice,
                    User.Enob, MidpointRounding.AwayFromZero) * Qty;
                }
                // Any other Id returns the stored value as set, with no recalculation from price,
                // agio or Qty.
                return _amount;
            }
            // Stores without raising a notice; while Id <= 0 the stored value has no effect on the
            // getter.
            set => _amount = value;
        }

        /// <summary>
        /// 小计
        /// </summary>
        public decimal SubTotalAmount {
            // Rounds Amount minus the inherited Preferential to two places: Amount 338.4 with
            // Preferential 20.35 gives 318.05.
            get => Decimal.Round(Amount - Preferential, 2, MidpointRounding.AwayFromZero);
        }

        public decimal Agio {
            get => _agio;
            set {
                _agio = value;
                OnPropertyChanged("Agio");
                // RetailAgio is raised as well, and then Amount and SubTotalAmount, because the
                // computed Amount reads _agio.
                OnPropertyChanged("RetailAgio");
                OnPropertyChanged("Amount");
                OnPropertyChanged("SubTotalAmount");
            }
        }

        private long _saleorderid;

        public long SaleOrderId {
            get => _saleorderid;
            set {
                _saleorderid = value;
                OnPropertyChanged("SaleOrderId");
            }
        }

        public decimal Gathering {
            // Subtracts Deposit from the already rounded subtotal without rounding again, so a
            // subtotal of 318.05 with Deposit 100 gives 218.05; no setter here raises a Gathering
            // notice, so it is computed afresh on each read.
            get=> SubTotalAmount - Deposit;
        }
        #endregion
    }
}
