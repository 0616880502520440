/*
 * Local inventory detail row that extends InventoryOrderList with a product code and descriptive
 * text fields. Each is an empty string by default and notifies after every set. Its typed Equals
 * adds no rule of its own and defers entirely to the base class, so none of these display fields
 * takes part in equality.
 */
using System;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 本地盘点单明细
    /// </summary>
    public class InventoryOrderListInfo : InventoryOrderList, IEquatable<InventoryOrderListInfo>
    {
        private string _productcode = "";
        private string _no = "";
        private string _band = "";
        private string _commodity = "";
        private string _specs = "";
        private string _model = "";
        private string _measure = "";
        private string _measureremark = "";
        private string _production = "";
        private string _grade = "";
        private string _materials = "";

        public string ProductCode { get => _productcode; set { _productcode = value; OnPropertyChanged("ProductCode"); } }
        public string No { get => _no; set { _no = value; OnPropertyChanged("No"); } }
        public string Band { get => _band; set { _band = value; OnPropertyChanged("Band"); } }
        public string Commodity { get => _commodity; set { _commodity = value; OnPropertyChanged("Commodity"); } }
        public string Specs { get => _specs; set { _specs = value; OnPropertyChanged("Specs"); } }
        public string Model { get => _model; set { _model = value; OnPropertyChanged("Model"); } }
        public string Measure { get => _measure; set { _measure = value; OnPropertyChanged("Measure"); } }
        public string MeasureRemark { get => _measureremark; set { _measureremark = value; OnPropertyChanged("MeasureRemark"); } }
        public string Production { get => _production; set { _production = value; OnPropertyChanged("Production"); } }
        public string Grade { get => _grade; set { _grade = value; OnPropertyChanged("Grade"); } }
        public string Materials { get => _materials; set { _materials = value; OnPropertyChanged("Materials"); } }

        /// <summary>
        /// The call goes through base, so it reaches the inherited Equals rather than this method
        /// and cannot recurse. Two rows are equal here exactly when the inherited rule says so, and
        /// the hash code likewise comes from the inherited GetHashCode.
        /// </summary>
        public bool Equals(InventoryOrderListInfo other)
        {
            return base.Equals(other);
        }
    }
}
