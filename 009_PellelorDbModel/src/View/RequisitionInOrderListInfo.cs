/*
 * Extends an inbound requisition line with product identity, descriptive text and trade pricing
 * for display and editing. Each added property except ProductCode stores its field and raises a
 * notice through the inherited OnPropertyChanged. The Qty override keeps the base storage and adds
 * a notice for Amount, so a bound amount cell reads its value again when the quantity changes.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View {
    public class RequisitionInOrderListInfo : RequisitionInOrderList {

        #region Private
        private long _productid;
        private long _productspecsid;
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _specs = "";
        private string _model = "";
        private string _measure = "";
        private decimal _tradeprice = 0.00m;
        /// <summary>
        /// Initialised with three decimal places, so before any value arrives it formats as 0.000
        /// rather than 0.
        /// </summary>
        private decimal _tradeagio = 0.000m;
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
        /// Plain auto-property: setting it raises no change notice, so a bound cell will not update
        /// on its own.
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
        /// Writes through base.Qty so whatever the base setter does still runs, then raises Amount
        /// so a bound amount cell reads its value again after a quantity edit.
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
