/*
 * Extends a sale order line with specs and model texts, which notify through the inherited
 * OnPropertyChanged, and a ProductId that is a plain property raising no notification.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class SaleOrderListInfo : SaleOrderList
    {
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

        public long ProductId { get; set; }

        #region private

        private string _specs = "";
        private string _model = "";

        #endregion
    }
}
