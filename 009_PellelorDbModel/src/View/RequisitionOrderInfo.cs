/*
 * Adds department and receiving-department names to the requisition order record; unlike the
 * inbound and outbound info classes, both setters raise change notices through the inherited
 * OnPropertyChanged, so bound labels refresh when the names are filled in.
 */
namespace Pellelor.Db.Model.View {
    /// <summary>
    /// 调拨单
    /// </summary>
    public class RequisitionOrderInfo : Db.RequisitionOrder {

        #region Private
        private string _department = "";
        private string _todepartment = "";
        #endregion

        #region Public Property
        public string Department {
            get => _department;
            set {
                _department = value;
                OnPropertyChanged("Department");
            }
        }

        public string ToDepartment {
            get => _todepartment;
            set {
                _todepartment = value;
                OnPropertyChanged("ToDepartment");
            }
        }
        #endregion
    }
}
