/*
 * Holds one delivery order's header for a query result: id, date, code, the sending and receiving
 * stores, handler, quantities, remark and state. The class implements INotifyPropertyChanged
 * itself instead of inheriting it from a model class. Each setter stores its value and then raises
 * PropertyChanged with the property's name. Strings start empty, Date starts null and State starts
 * as Made.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class DeliveryOrderQueryInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // The null-conditional call does nothing when no handler is subscribed. It reads the
            // delegate once, so a handler removed between the check and the call cannot cause a
            // null reference.
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        private long _id = 0;
        /// <summary>
        /// 单据Id
        /// </summary>
        public long Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        /// <summary>
        /// Nullable so a row with no document date can be told apart from any real date; code
        /// reading it must handle null.
        /// </summary>
        private Nullable<DateTime> _date = null;
        /// <summary>
        /// 单据日期
        /// </summary>
        public Nullable<DateTime> Date
        {
            get { return _date; }
            set { _date = value; OnPropertyChanged("Date"); }
        }

        private string _code = "";
        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }

        private string _department = "";
        /// <summary>
        /// 配送方门店
        /// </summary>
        public string Department
        {
            get { return _department; }
            set { _department = value; OnPropertyChanged("Department"); }
        }

        private string _receivedepartment = "";
        /// <summary>
        /// 接收方门店
        /// </summary>
        public string ReceiveDepartment
        {
            get { return _receivedepartment; }
            set { _receivedepartment = value; OnPropertyChanged("ReceiveDepartment"); }
        }

        private string _agent = "";
        /// <summary>
        /// 经办人
        /// </summary>
        public string Agent
        {
            get { return _agent; }
            set { _agent = value; OnPropertyChanged("Agent"); }
        }

        /// <summary>
        /// Qty and ShipmentQty are two independent stored counts; neither setter reads or adjusts
        /// the other.
        /// </summary>
        private int _qty = 0;
        /// <summary>
        /// 送货数量
        /// </summary>
        public int Qty
        {
            get { return _qty; }
            set { _qty = value; OnPropertyChanged("Qty"); }
        }

        private int _shipmentqty = 0;
        /// <summary>
        /// 签收数
        /// </summary>
        public int ShipmentQty
        {
            get { return _shipmentqty; }
            set { _shipmentqty = value; OnPropertyChanged("ShipmentQty"); }
        }

        private string _remark = "";
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return _remark; }
            set { _remark = value; OnPropertyChanged("Remark"); }
        }

        /// <summary>
        /// A new row reads as Made until State is assigned.
        /// </summary>
        private PellelorOrderState _state = PellelorOrderState.Made;
        /// <summary>
        /// 单据状态
        /// </summary>
        public PellelorOrderState State
        {
            get { return _state; }
            set { _state = value; OnPropertyChanged("State"); }
        }
    }
}
