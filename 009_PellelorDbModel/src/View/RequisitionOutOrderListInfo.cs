/*
 * Extends an outbound requisition line with product identity, descriptive text, retail and trade
 * pricing and a stock figure. Each added property except ProductCode stores its field and raises a
 * notice through the inherited OnPropertyChanged. Unlike the inbound and plain requisition line
 * classes, Qty is not overridden here, so a quantity change raises only what the base class
 * raises.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View {
    public class RequisitionOutOrderListInfo : RequisitionOutOrderList {

        #region Private
        /// <summary>
        /// Ids default to 0 until assigned.
        /// </summary>
        private long _productid;
        private long _productspecsid;
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _specs = "";
        private string _model = "";
        private string _measure = "";
        /// <summary>
        /// Agio fields start at 0.000 with three decimal places; prices start at 0.00.
        /// </summary>
        private decimal _retailagio = 0.000m;
        private decimal _tradeprice = 0.00m;
        private decimal _tradeagio = 0.000m;
        /// <summary>
        /// Starts at zero; no setter in this class compares Qty with it.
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

        /// <summary>
        /// Auto-property: assigning it raises no change notice, unlike the properties around it.
        /// </summary>
        public string ProductCode { get; set; } = "";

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
        /// 库存
        /// </summary>
        public int DepotQty {
            get => _depotqty;
            set {
                _depotqty = value;
                OnPropertyChanged("DepotQty");
            }
        }
        #endregion

    }
}
