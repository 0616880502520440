/*
 * Adds product identity and descriptive fields to an OverflowOrderList line. Each setter stores
 * the value and then calls the inherited OnPropertyChanged with the nameof the property. The
 * notification fires on every assignment, even when the value is unchanged. All string fields
 * start empty rather than null.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class OverflowOrderListInfo : OverflowOrderList
    {
        private long _productid;
        private long _productspecsid;
        private string _no = string.Empty;
        private string _band = string.Empty;
        private string _commodity = string.Empty;
        private string _measure = string.Empty;
        private string _measureremark = string.Empty;
        private string _production = string.Empty;
        private string _materials = string.Empty;
        private string _grade = string.Empty;
        private string _specs = string.Empty;
        private string _model = string.Empty;

        /// <summary>
        /// ProductId and ProductSpecsId start at 0 until set. Both are long, matching the width of
        /// the id fields used elsewhere in these views.
        /// </summary>
        public long ProductId { get => _productid; set { _productid = value; OnPropertyChanged(nameof(ProductId)); } }
        public long ProductSpecsId { get => _productspecsid; set { _productspecsid = value; OnPropertyChanged(nameof(ProductSpecsId)); } }
        public string No { get => _no; set { _no = value; OnPropertyChanged(nameof(No)); } }
        public string Band { get => _band; set { _band = value; OnPropertyChanged(nameof(Band)); } }
        public string Commodity { get => _commodity; set { _commodity = value; OnPropertyChanged(nameof(Commodity)); } }
        public string Measure { get => _measure; set { _measure = value; OnPropertyChanged(nameof(Measure)); } }
        /// <summary>
        /// MeasureRemark is kept separately from Measure. Setting one does not update or notify the
        /// other.
        /// </summary>
        public string MeasureRemark { get => _measureremark; set { _measureremark = value; OnPropertyChanged(nameof(MeasureRemark)); } }
        public string Production { get => _production; set { _production = value; OnPropertyChanged(nameof(Production)); } }
        public string Materials { get => _materials; set { _materials = value; OnPropertyChanged(nameof(Materials)); } }
        public string Grade { get => _grade; set { _grade = value; OnPropertyChanged(nameof(Grade)); } }
        public string Specs { get => _specs; set { _specs = value; OnPropertyChanged(nameof(Specs)); } }
        /// <summary>
        /// Each property notifies only its own name. No setter here raises a change for another
        /// field.
        /// </summary>
        public string Model { get => _model; set { _model = value; OnPropertyChanged(nameof(Model)); } }
    }
}
