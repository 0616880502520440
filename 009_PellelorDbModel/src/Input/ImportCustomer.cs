/*
 * Holds one customer row for batch import and raises PropertyChanged from every setter, so bound
 * grids or views refresh as cells are edited. Each setter writes its backing field first and then
 * notifies with its own property name, so a handler that reads the property sees the new value.
 * The setters don't compare the old value with the new one, so assigning an unchanged value still
 * fires an event.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
	/// <summary>
	/// 顾客资料批量导入
	/// </summary>
	public class ImportCustomer : INotifyPropertyChanged
	{
		/// <summary>
		/// String fields start as empty text, not null, so a fresh row reads as blank.
		/// </summary>
		private string _mobile = "";
        private string _customername = "";
        private string _sex = "";
        /// <summary>
        /// Has no default, so Birthday starts at DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _birthday;
        private string _idnumber = "";
        private int _score;
        /// <summary>
        /// The 0.00M literal keeps a scale of two decimal places, so Deposit formats as 0.00 before
        /// any assignment.
        /// </summary>
        private decimal _deposit = 0.00M;
        private int _categoryid;
        /// <summary>
        /// Takes the current local time when the instance is built, not when it is saved, and it
        /// can later be set to null.
        /// </summary>
        private DateTime? _createdate= DateTime.Now;
        private int _createdepartmentid;
        private int _createpersonnelid;

		/// <summary>
		/// Stays null until someone subscribes, and OnPropertyChanged uses ?. so raising with no
		/// subscribers does nothing.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected, so a derived class can raise notifications for its own properties. The name
        /// passed in should match a property for a binding to react to it.
        /// </summary>
        protected void OnPropertyChanged(string name)
	    {
	        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
	    }

	    public string Mobile
	    {
	        get { return _mobile; }
	        set
	        {
	            _mobile = value;
                // nameof ties the reported name to the property, so renaming the property keeps
                // the notification in step.
                OnPropertyChanged(nameof(Mobile));
	        }
	    }
        public string CustomerName
        {
            get { return _customername; }
            set
            {
                _customername = value;
                OnPropertyChanged(nameof(CustomerName));
            }
        }
        public string Sex
        {
            get { return _sex; }
            set
            {
                _sex = value;
                OnPropertyChanged(nameof(Sex));
            }
        }
        public DateTime Birthday
        {
            get { return _birthday; }
            set
            {
                _birthday = value;
                OnPropertyChanged(nameof(Birthday));
            }
        }
        public string IdNumber
        {
            get { return _idnumber; }
            set
            {
                _idnumber = value;
                OnPropertyChanged(nameof(IdNumber));
            }
        }
        public int Score
        {
            get { return _score; }
            set
            {
                _score = value;
                OnPropertyChanged(nameof(Score));
            }
        }
        public decimal Deposit
        {
            get { return _deposit; }
            set
            {
                _deposit = value;
                OnPropertyChanged(nameof(Deposit));
            }
        }
        public int CategoryId
        {
            get { return _categoryid; }
            set
            {
                _categoryid = value;
                OnPropertyChanged(nameof(CategoryId));
            }
        }
        public DateTime? CreateDate
        {
            get { return _createdate; }
            set
            {
                _createdate = value;
                OnPropertyChanged(nameof(CreateDate));
            }
        }
        public int CreateDepartmentId
        {
            get { return _createdepartmentid; }
            set
            {
                _createdepartmentid = value;
                OnPropertyChanged(nameof(CreateDepartmentId));
            }
        }
        public int CreatePersonnelId
        {
            get { return _createpersonnelid; }
            set
            {
                _createpersonnelid = value;
                OnPropertyChanged(nameof(CreatePersonnelId));
            }
        }
    }
}
