/*
 * Standalone observable row for promotion queries holding customer, type, amount, date and source;
 * it implements INotifyPropertyChanged itself rather than inheriting it, and every setter stores
 * the value before raising PropertyChanged with the property's name.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
	public class PromotionQueryInfo : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        private string _customer = "";
        /// <summary>
        /// 客户
        /// </summary>
		public string Customer
		{
            get => _customer;
            set
			{
                _customer = value;
                OnPropertyChanged(nameof(Customer));
			}
		}
        /// <summary>
        /// Type is free text here, not an enum, so any string is accepted.
        /// </summary>
        private string _type = "";
        /// <summary>
        /// 类型
        /// </summary>
		public string Type
		{
            get => _type;
            set
			{
                _type = value;
                OnPropertyChanged(nameof(Type));
			}
		}
        private decimal _amount = 0.00m;
        /// <summary>
        /// 金额
        /// </summary>
		public decimal Amount
		{
            get => _amount;
            set
			{
                _amount = value;
                OnPropertyChanged(nameof(Amount));
			}
		}
        /// <summary>
        /// Defaults to the local clock at construction, so an unfilled row shows the time it was
        /// created; because DateTime is not nullable there is no unset state.
        /// </summary>
        private DateTime _date = DateTime.Now;
        /// <summary>
        /// 日期
        /// </summary>
		public DateTime Date
        {
            get => _date;
            set
			{
                _date = value;
                OnPropertyChanged(nameof(Date));
            }
        }
        private string _source = "";
        /// <summary>
        /// 来源
        /// </summary>
		public string Source
        {
            get => _source;
            set
			{
                _source = value;
                OnPropertyChanged(nameof(Source));
            }
        }
	}
}
