/*
 * Holds one row of a query result (an id, an optional date, several text fields, a quantity and a
 * cost amount) and reports each change through INotifyPropertyChanged. Every setter stores its
 * value first and then calls OnPropertyChanged with its own property name, so a handler that reads
 * the property back sees the new value. The event is raised on every assignment, even when the new
 * value equals the old one.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{

    public class OverflowOrderQueryInfo : INotifyPropertyChanged
    {
        private long _id = 0;
        /// <summary>
        /// Null means the row has no date; readers must handle Date without a value.
        /// </summary>
        private DateTime? _date = null;
        /// <summary>
        /// String fields start empty rather than null, so a bound reader sees "" until a value is
        /// set; a setter can still store null.
        /// </summary>
        private string _code = "";
        private string _department = "";
        private string _agent = "";
        private string _remark = "";
        private int _qty = 0;
        /// <summary>
        /// Decimal keeps exact cent values; 0.00M starts the amount at zero with two decimal
        /// places.
        /// </summary>
        private decimal _costamount = 0.00M;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name; the null-conditional call does nothing while
        /// no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public long Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public DateTime? Date
        {
            get { return _date; }
            set
            {
                _date = value;
                OnPropertyChanged("Date");
            }
        }

       
        public string Code
        {
            get { return _code; }
            set
            {
                _code = value;
                OnPropertyChanged("Code");
            }
        }


        public string Department
        {
            get { return _department; }
            set
            {
                _department = value;
                OnPropertyChanged("Department");
            }
        }


        public string Agent
        {
            get { return _agent; }
            set
            {
                _agent = value;
                OnPropertyChanged("Agent");
            }
        }


        public string Remark
        {
            get { return _remark; }
            set
            {
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }


        public int Qty
        {
            get { return _qty; }
            set
            {
                _qty = value;
                OnPropertyChanged("Qty");
            }
        }


        public decimal CostAmount
        {
            get { return _costamount; }
            set
            {
                _costamount = value;
                OnPropertyChanged("CostAmount");
            }
        }
    }
}
