/*
 * Holds one row of a requisition order query result (order id, date, code, sending and receiving
 * departments, agent, ordered and shipped quantities, remark and state) and implements
 * INotifyPropertyChanged itself. Every setter assigns its field and then raises the property's
 * name, even when the new value equals the old one.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View {
    public class RequisitionOrderQueryInfo : INotifyPropertyChanged {
        private long _id;
        /// <summary>
        /// Nullable, so a row without a date shows empty instead of DateTime.MinValue.
        /// </summary>
        private DateTime? _date;
        /// <summary>
        /// Text fields start as empty strings, so a fresh row never hands null to a binding unless
        /// null is assigned.
        /// </summary>
        private string _code = "";
        private string _department = "";
        private string _receivedepartment = "";
        private string _agent = "";
        /// <summary>
        /// Qty and ShipmentQty are kept separately and default to 0; nothing here derives one from
        /// the other or checks that shipment stays within the order.
        /// </summary>
        private int _qty;
        private int _shipmentqty;
        private string _remark = "";
        /// <summary>
        /// A new row shows as Made until the loaded state is set.
        /// </summary>
        private PellelorOrderState _state = PellelorOrderState.Made;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoked with ?. so a row nobody listens to can still be filled; names are literal
        /// strings and must match the property names exactly for bindings to refresh.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public long Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public DateTime? Date
        {
            get => _date;
            set
            {
                _date = value;
                OnPropertyChanged("Date");
            }
        }

        public string Code
        {
            get => _code;
            set
            {
                _code = value;
                OnPropertyChanged("Code");
            }
        }

        public string Department
        {
            get => _department;
            set {
                _department = value;
                OnPropertyChanged("Department");
            }
        }

        public string ReceiveDepartment
        {
            get => _receivedepartment;
            set {
                _receivedepartment = value;
                OnPropertyChanged("ReceiveDepartment");
            }
        }

        public string Agent
        {
            get => _agent;
            set {
                _agent = value;
                OnPropertyChanged("Agent");
            }
        }

        public int Qty
        {
            get => _qty;
            set {
                _qty = value;
                OnPropertyChanged("Qty");
            }
        }

        public int ShipmentQty {
            get => _shipmentqty;
            set {
                _shipmentqty = value;
                OnPropertyChanged("ShipmentQty");
            }
        }

        public string Remark
        {
            get => _remark;
            set
            {
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }

        public PellelorOrderState State {
            get => _state;
            set {
                _state = value;
                OnPropertyChanged("State");
            }
        }

    }
}
