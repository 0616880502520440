/*
 * An order summary that raises PropertyChanged on every property assignment, for data-bound views.
 * Equality and hashing use only Id and Type, so two instances with different Code, Amount or
 * Remark compare equal when those two match.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class OrderInfo : INotifyPropertyChanged, IEquatable<OrderInfo>
    {
        private long _id;
        private string _code = string.Empty;
        private PellelorOrderType _type;
        private DateTime? _date;
        private decimal _amount = 0.00M;
        private decimal _balance = 0.00M;
        private decimal _settlementamount = 0.00M;
        private string _remark = string.Empty;

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // With no subscribers the null-conditional call does nothing.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public long Id
        {
            get { return _id; }
            set
            {
                _id = value;

                // The name passed here is a string literal, so it must match the property name for
                // bindings to refresh.
                OnPropertyChanged("Id");
            }
        }

        public string Code { get => _code; set { _code = value; OnPropertyChanged(nameof(Code)); } }

        public PellelorOrderType Type
        {
            get { return _type; }
            set
            {
                _type = value;

                OnPropertyChanged("Type");
            }
        }

        public DateTime? Date { get => _date; set { _date = value; OnPropertyChanged(nameof(Date)); } }
        public decimal Amount { get => _amount; set { _amount = value; OnPropertyChanged(nameof(Amount)); } }
        public decimal Balance { get => _balance; set { _balance = value; OnPropertyChanged(nameof(Balance)); } }
        public decimal SettlementAmount { get => _settlementamount; set { _settlementamount = value; OnPropertyChanged(nameof(SettlementAmount)); } }
        public string Remark { get => _remark; set { _remark = value; OnPropertyChanged(nameof(Remark)); } }


        public override bool Equals(object obj)
        {
            // A null argument falls through to object.Equals, which returns false for null.
            if (obj == null) return base.Equals(obj);

            // An object of another type becomes null through "as", and the typed overload then
            // returns false.
            return Equals(obj as OrderInfo);
        }
        public override int GetHashCode()
        {
            // The hash comes from the concatenated text of Id and Type, for example "42" plus the
            // enum name. This agrees with Equals, because both use only these two members.
            // Changing Id or Type while the object is a dictionary key or set member leaves it
            // stored under its old hash.
            return (Id.ToString() + Type.ToString()).GetHashCode();
        }
        public bool Equals(OrderInfo other)
        {
            if (other == null) return base.Equals(other);

            // Code, Date, amounts and Remark are deliberately ignored in the comparison.
            return Id == other.Id && Type == other.Type;
        }

    }
}
