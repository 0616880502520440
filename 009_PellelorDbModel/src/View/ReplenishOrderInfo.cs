/*
 * Carries the header of a replenishment order (department, delivery type, remark and purchase
 * type) and implements INotifyPropertyChanged itself so each setter notifies bound controls.
 */
using Pellelor.Enums;
using System.ComponentModel;

namespace Pellelor.Db.Model.View {
    /// <summary>
    /// 补货单
    /// </summary>
    public class ReplenishOrderInfo : INotifyPropertyChanged {

        #region Private
        private int _departmentid;
        private int _deliverytypeid;
        private string _remark = "";
        /// <summary>
        /// Holds the enum's default value until a purchase type is assigned.
        /// </summary>
        private PellelorPurchaseType _purchasetype;
        #endregion

        #region Public
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke makes a notice with no subscribers do nothing; the name
        /// passed must match the property name exactly or bindings will not refresh.
        /// </summary>
        protected void OnPropertyChanged(string name) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        public int DepartmentId {
            get => _departmentid;
            set {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }

        public int DeliveryTypeId {
            get => _deliverytypeid;
            set {
                _deliverytypeid = value;
                OnPropertyChanged("DeliveryTypeId");
            }
        }

        public string Remark {
            get => _remark;
            set {
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }

        public PellelorPurchaseType PurchaseType {
            get => _purchasetype;
            set {
                _purchasetype = value;
                OnPropertyChanged("PurchaseType");
            }
        }

    }
}
