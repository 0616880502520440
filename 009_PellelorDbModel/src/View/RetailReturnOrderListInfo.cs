/*
 * Extends a retail return order line with product descriptions (number, band, commodity, measure,
 * production, materials, grade, specs, model) and the original sale time. The notifying setters
 * store the value, then call the inherited OnPropertyChanged with the property's name; all their
 * texts start empty and SaleDateTime starts null.
 */
using System;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class RetailReturnOrderListInfo : RetailReturnOrderList
    {
        public string No
        {
            get { return _no; }
            set { _no = value; OnPropertyChanged("No"); }
        }

        public string Band
        {
            get { return _band; }
            set { _band = value; OnPropertyChanged("Band"); }
        }

        public string Commodity
        {
            get { return _commodity; }
            set { _commodity = value; OnPropertyChanged("Commodity"); }
        }

        public string Measure
        {
            get { return _measure; }
            set { _measure = value; OnPropertyChanged("Measure"); }
        }

        public string MeasureRemark
        {
            get { return _measureremark; }
            set { _measureremark = value; OnPropertyChanged("MeasureRemark"); }
        }

        public string Production
        {
            get { return _production; }
            set { _production = value; OnPropertyChanged("Production"); }
        }

        public string Materials
        {
            get { return _materials; }
            set { _materials = value; OnPropertyChanged("Materials"); }
        }

        public string Grade
        {
            get { return _grade; }
            set { _grade = value; OnPropertyChanged("Grade"); }
        }

        public string Specs
        {
            get { return _specs; }
            set { _specs = value; OnPropertyChanged("Specs"); }
        }

        public string Model
        {
            get { return _model; }
            set { _model = value; OnPropertyChanged("Model"); }
        }

        /// <summary>
        /// Nullable, so a line with no known sale time stays null instead of taking
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? SaleDateTime
        {
            get { return _saledatetime; }
            set { _saledatetime = value; OnPropertyChanged("SaleDateTime"); }
        }

        /// <summary>
        /// Problem and SourceQty are plain auto-properties: they raise no change notification,
        /// Problem starts null rather than empty, and SourceQty starts at 0 with no bound.
        /// </summary>
        public string Problem { get; set; }

        public int SourceQty { get; set; }

        #region private
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _measure = "";
        private string _measureremark = "";
        private string _production = "";
        private string _materials = "";
        private string _grade = "";
        private string _specs = "";
        private string _model = "";
        private DateTime? _saledatetime;
        #endregion
    }
}
