/*
 * Holds one row of a sale order query and carries its own change notification instead of
 * inheriting one. The row holds the order id, date, code, parties, contact data, quantities,
 * amounts, averages, state, remark and sale type. Each setter stores the backing field first and
 * then raises PropertyChanged with the property's name, so handlers read the new value.
 * CompletionRate is computed from Qty and ShipmentQty on every read and is never announced, so a
 * view bound to it updates only when it reads the row again.
 */
using System;
using System.ComponentModel;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    public class SaleOrderQueryInfo : INotifyPropertyChanged
    {
        public long Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        public DateTime? Date
        {
            get { return _date; }
            set { _date = value; OnPropertyChanged("Date"); }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; OnPropertyChanged("Code"); }
        }

        public string Department
        {
            get { return _department; }
            set { _department = value; OnPropertyChanged("Department"); }
        }

        public string Company
        {
            get { return _company; }
            set { _company = value; OnPropertyChanged("Company"); }
        }

        public string Contact
        {
            get { return _contact; }
            set { _contact = value; OnPropertyChanged("Contact"); }
        }

        public string Mobile
        {
            get { return _mobile; }
            set { _mobile = value; OnPropertyChanged("Mobile"); }
        }

        public string ReceiveDepartment
        {
            get { return _receivedepartment; }
            set { _receivedepartment = value; OnPropertyChanged("ReceiveDepartment"); }
        }

        public string Agent
        {
            get { return _agent; }
            set { _agent = value; OnPropertyChanged("Agent"); }
        }

        /// <summary>
        /// Qty is the divisor of CompletionRate and ShipmentQty its dividend. Neither setter bounds
        /// them, so a rate above 100 or below zero can result.
        /// </summary>
        public int Qty
        {
            get { return _qty; }
            set { _qty = value; OnPropertyChanged("Qty"); }
        }

        public int ShipmentQty
        {
            get { return _shipmentqty; }
            set { _shipmentqty = value; OnPropertyChanged("ShipmentQty"); }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; OnPropertyChanged("Amount"); }
        }

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; OnPropertyChanged("Subject"); }
        }

        public decimal Payment
        {
            get { return _payment; }
            set { _payment = value; OnPropertyChanged("Payment"); }
        }

        public decimal AveragePrice
        {
            get { return _averageprice; }
            set { _averageprice = value; OnPropertyChanged("AveragePrice"); }
        }

        public decimal AverageAgio
        {
            get { return _averageagio; }
            set { _averageagio = value; OnPropertyChanged("AverageAgio"); }
        }

        public PellelorOrderState State
        {
            get { return _state; }
            set { _state = value; OnPropertyChanged("State"); }
        }

        public string Remark
        {
            get { return _remark; }
            set { _remark = value; OnPropertyChanged("Remark"); }
        }

        /// <summary>
        /// Gives ShipmentQty as a percentage of Qty, or -1 when Qty is 0, so no division by zero
        /// happens. Unlike the statistics rows, the division runs in decimal: 7 of 9 gives 77.777…,
        /// rounded to 77.78 with midpoints away from zero, and 1 of 8 gives 12.5.
        /// </summary>
        public decimal CompletionRate => _qty != 0 ? decimal.Round((decimal)_shipmentqty / _qty * 100, 2, MidpointRounding.AwayFromZero) : -1;

        public PellelorPurchaseType SaleType
        {
            get { return _saletype; }
            set { _saletype = value; OnPropertyChanged("SaleType"); }
        }

        #region private

        /// <summary>
        /// Notify property change
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers, the null-conditional call does nothing, and the event arguments are
        /// built only when a handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        
        /// <summary>
        /// Backing fields default to empty texts, 0.00 amounts and a null date.
        /// </summary>
        private long _id;
        private DateTime? _date;
        private string _code = "";
        private string _department = "";
        private string _company = "";
        private string _contact = "";
        private string _mobile = "";
        private string _receivedepartment = "";
        private string _agent = "";
        private int _qty;
        private int _shipmentqty;
        private decimal _amount = 0.00M;
        private string _subject = "";
        private decimal _payment = 0.00M;
        private decimal _averageprice = 0.00M;
        /// <summary>
        /// Defaults: agio 0.000, state Made, and SaleType the enum's zero value.
        /// </summary>
        private decimal _averageagio = 0.000M;
        private PellelorOrderState _state = PellelorOrderState.Made;
        private string _remark = "";
        private PellelorPurchaseType _saletype;

        #endregion
    }
}
