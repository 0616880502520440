/*
 * Holds one row of an outbound requisition query result: the same fields as the requisition order
 * query row plus the code of the requisition order it belongs to. It implements
 * INotifyPropertyChanged itself, and every setter assigns its field and raises its own name
 * unconditionally, so assigning an unchanged value still triggers a refresh.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View {
    public class RequisitionOutOrderQueryInfo : INotifyPropertyChanged {
        private long _id;
        /// <summary>
        /// Nullable so an undated row stays empty rather than showing DateTime.MinValue.
        /// </summary>
        private DateTime? _date;
        /// <summary>
        /// String fields start as empty strings rather than null.
        /// </summary>
        private string _code = "";
        private string _department = "";
        private string _receivedepartment = "";
        private string _agent = "";
        /// <summary>
        /// Ordered and shipped quantities are independent fields defaulting to 0; no code here
        /// relates them.
        /// </summary>
        private int _qty;
        private int _shipmentqty;
        private string _remark = "";
        /// <summary>
        /// New rows show as Made until the loaded state is set.
        /// </summary>
        private PellelorOrderState _state = PellelorOrderState.Made;
        /// <summary>
        /// Empty until assigned; the setter stores any string, including null, without checks.
        /// </summary>
        private string _requisitionordercode = "";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the ?. invoke does nothing, so rows can be built before any view
        /// binds to them; the string passed must match the property name.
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

        public string RequisitionOrderCode {
            get => _requisitionordercode;
            set {
                _requisitionordercode = value;
                OnPropertyChanged("RequisitionOrderCode");
            }
        }

    }
}
