/*
 * Extends a requisition order line with product identity, descriptive text, retail agio, trade
 * pricing and a reference stock figure. Every added property stores its field and raises a notice
 * through the inherited OnPropertyChanged. The Qty override writes through the base property and
 * adds a notice for Amount so the amount cell follows quantity edits.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View {
    public class RequisitionOrderListInfo : RequisitionOrderList {

        #region Private
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _specs = "";
        private string _model = "";
        private string _measure = "";
        /// <summary>
        /// The agio fields keep three decimal places from their initializers, while the trade price
        /// keeps two, which shows in their default formatting.
        /// </summary>
        private decimal _retailagio = 0.000m;
        private decimal _tradeprice = 0.00m;
        private decimal _tradeagio = 0.000m;
        /// <summary>
        /// Product and specification ids default to 0 until assigned.
        /// </summary>
        private long _productid;
        private long _productspecsid;
        /// <summary>
        /// Starts at zero, and no setter in this class compares Qty against it.
        /// </summary>
        private int _depotqty = 0;
        #endregion

        #region Public Property

        public long ProductId {
            get => _productid;
            set {
                _productid = value;
                OnPropertyChanged("ProductId");
            }
        }

        public long ProductSpecsId {
            get => _productspecsid;
            set {
                _productspecsid = value;
                OnPropertyChanged("ProductSpecsId");
            }
        }

        public string No {
            get => _no;
            set {
                _no = value;
                OnPropertyChanged("No");
            }
        }

        public string Band {
            get => _band;
            set {
                _band = value;
                OnPropertyChanged("Band");
            }
        }

        public string Commodity {
            get => _commodity;
            set {
                _commodity = value;
                OnPropertyChanged("Commodity");
            }
        }

        public string Specs {
            get => _specs;
            set {
                _specs = value;
                OnPropertyChanged("Specs");
            }
        }

        public string Model {
            get => _model;
            set {
                _model = value;
                OnPropertyChanged("Model");
            }
        }

        public string Measure {
            get => _measure;
            set {
                _measure = value;
                OnPropertyChanged("Measure");
            }
        }

        public decimal RetailAgio {
            get => _retailagio;
            set {
                _retailagio = value;
                OnPropertyChanged("RetailAgio");
            }
        }

        public decimal TradePrice {
            get => _tradeprice;
            set {
                _tradeprice = value;
                OnPropertyChanged("TradePrice");
            }
        }

        public decimal TradeAgio {
            get => _tradeagio;
            set {
                _tradeagio = value;
                OnPropertyChanged("TradeAgio");
            }
        }

        /// <summary>
        /// 参考库存
        /// </summary>
        public int DepotQty {
            get => _depotqty;
            set {
                _depotqty = value;
                OnPropertyChanged("DepotQty");
            }
        }

        /// <summary>
        /// Calls base.Qty so the base setter's work still happens, then raises Amount so a bound
        /// amount cell reads its value again after a quantity edit.
        /// </summary>
        public override int Qty {
            get => base.Qty;
            set {
                base.Qty = value;
                OnPropertyChanged("Amount");
            }
        }
        #endregion

    }
}
