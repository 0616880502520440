/*
 * Models a stock-out ticket. The order header keeps each field in a private backing field and
 * calls OnPropertyChanged, inherited from BaseOrder, after every assignment. Product lines derive
 * their amount from quantity and cost price.
 */
using System;

namespace TorsaZo.Data
{
    public class StorageOutTicketOrderInfo : TorsaZo.Base.BaseOrder
    {
        private string _store = "";
        private string _saler = "";
        private int _workid = 0;
        private string _customer = "";
        private decimal _amount = 0.00m;
        private decimal _preferential = 0.00m;
        private decimal _payment = 0.00m;
        private string _address = "";
        private string _telephone = "";

        /// <summary>
        /// The default is the local time at construction, so it reflects when the object was
        /// created, not when it was printed.
        /// </summary>
        public DateTime PrintDateTime { get; set; } = DateTime.Now;

        public string Store
        {
            get { return _store; }
            set
            {
                _store = value;
                // Each setter stores the value first and then notifies, and it notifies even if
                // the value did not change. The literal must match the property name for bindings
                // to update.
                OnPropertyChanged("Store");
            }
        }

        public string Saler
        {
            get { return _saler; }
            set
            {
                _saler = value;
                OnPropertyChanged("Saler");
            }
        }

        public int WorkId
        {
            get { return _workid; }
            set
            {
                _workid = value;
                OnPropertyChanged("WorkId");
            }
        }

        public string Customer
        {
            get { return _customer; }
            set
            {
                _customer = value;
                OnPropertyChanged("Customer");
            }
        }

        public decimal Amount
        {
            get { return _amount; }
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

        public decimal Preferential
        {
            get { return _preferential; }
            set
            {
                _preferential = value;
                OnPropertyChanged("Preferential");
            }
        }

        public decimal Payment
        {
            get { return _payment; }
            set
            {
                _payment = value;
                OnPropertyChanged("Payment");
            }
        }

        public string Address
        {
            get { return _address; }
            set
            {
                _address = value;
                OnPropertyChanged("Address");
            }
        }

        public string Telephone
        {
            get { return _telephone; }
            set
            {
                _telephone = value;
                OnPropertyChanged("Telephone");
            }
        }
    }

    public class StorageOutTicketProductInfo : TorsaZo.Base.BaseProduct
    {
        public int Qty { get; set; }
        /// <summary>
        /// Computed on every read and has no setter, so it follows Qty and CostPrice immediately.
        /// Qty 3 and CostPrice 12.50 give 37.50, and a negative Qty gives a negative amount. No
        /// rounding is applied.
        /// </summary>
        public decimal Amount => Qty * CostPrice;
        public decimal CostPrice { get; set; } = 0.00m;
    }
}
