/*
 * Extends the delivery-order query row with the code of the source order, raising a change notice
 * when set.
 */
namespace Pellelor.Db.Model.View {
    public class RequisitionInOrderQueryInfo : DeliveryOrderQueryInfo {
        private string _sourceordercode = "";

        public string SourceOrderCode {
            get => _sourceordercode;
            set {
                _sourceordercode = value;
                OnPropertyChanged("SourceOrderCode");
            }
        }
    }
}
