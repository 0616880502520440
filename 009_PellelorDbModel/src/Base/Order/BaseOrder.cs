/*
 * Abstract header shared by order models such as Payment and PurchaseSellOrder. It holds the id,
 * code, date, agent, remark, a timestamp byte array, the creating user and a state. Every setter
 * stores the value and then raises PropertyChanged with the property's name, even when the value
 * is unchanged, so bound views refresh on each assignment. Clone returns a shallow MemberwiseClone
 * cast to the requested type.
 */
using System;
using System.ComponentModel;
using Pellelor.Interface;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Base.Order
{
    public abstract class BaseOrder : INotifyPropertyChanged, IClone
    {
        private long _id;

        private string _code = "";

        private DateTime? _date;

        private int _agentid;

        private string _agent = "";

        private string _remark = "";

        /// <summary>
        /// The setter keeps the caller's array reference, so later changes to that array show
        /// through this order and through any clone of it.
        /// </summary>
        private byte[] _timestamp;

        private string _createuser = "";

        /// <summary>
        /// Protected so subclasses can change the state without raising a notification. New orders
        /// start in Draft.
        /// </summary>
        protected PellelorOrderState _state = PellelorOrderState.Draft;

        public event PropertyChangedEventHandler PropertyChanged;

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

        public string Code
        {
            get => _code;
            set
            {
                _code = value;
                OnPropertyChanged("Code");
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

        public int AgentId
        {
            get => _agentid;
            set
            {
                _agentid = value;
                OnPropertyChanged("AgentId");
            }
        }

        public string Agent
        {
            get => _agent;
            set
            {
                _agent = value;
                OnPropertyChanged("Agent");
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

        public byte[] TimeStamp
        {
            get => _timestamp;
            set
            {
                _timestamp = value;
                OnPropertyChanged("TimeStamp");
            }
        }

        public string CreateUser
        {
            get => _createuser;
            set
            {
                _createuser = value;
                OnPropertyChanged("CreateUser");
            }
        }

        /// <summary>
        /// Virtual, so a subclass can add rules around state changes. An override that skips
        /// base.State also skips the notification.
        /// </summary>
        public virtual PellelorOrderState State
        {
            get => _state;
            set
            {
                _state = value;
                OnPropertyChanged("State");
            }
        }

        /// <summary>
        /// The copy shares the PropertyChanged delegate and the TimeStamp array with the original.
        /// Asking for a type the object is not raises InvalidCastException.
        /// </summary>
        public virtual T Clone<T>() => (T)MemberwiseClone();
    }
}
