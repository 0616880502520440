/*
 * Query fields for price-adjustment orders that a view can bind to. Each setter stores its value
 * and raises PropertyChanged under the property's exact name; strings start empty and the date
 * starts null.
 */
using System;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class AdjustPriceOrderQueryInfo : INotifyPropertyChanged
    {
        private long _id;
        /// <summary>
        /// Nullable, so null is a stored state distinct from any date and is notified like any
        /// other value.
        /// </summary>
        private DateTime? _date;
        private string _code = "";
        private string _department = "";
        private string _agent = "";
        private string _remark = "";
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only if a handler is attached; with none, setters simply store the
        /// value.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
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
        /// <summary>
        /// Code, Department, Agent and Remark are held as given; nothing here trims or validates
        /// them.
        /// </summary>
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
    }
}
