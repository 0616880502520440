/*
 * Extends SaleOrder with display names for the sending and receiving departments, the subject and
 * the company, plus a discount and an online flag. Each setter stores the value, then calls the
 * inherited OnPropertyChanged with the property's name.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class SaleOrderInfo : SaleOrder
    {
        public string SendDepartment
        {
            get { return _senddepartment; }
            set { _senddepartment = value; OnPropertyChanged("SendDepartment"); }
        }

        public string ReceiveDepartment
        {
            get { return _receivedepartment; }
            set { _receivedepartment = value; OnPropertyChanged("ReceiveDepartment"); }
        }

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; OnPropertyChanged("Subject"); }
        }

        public decimal Agio
        {
            get { return _agio; }
            set { _agio = value; OnPropertyChanged("Agio"); }
        }

        public string Company
        {
            get { return _company; }
            set { _company = value; OnPropertyChanged("Company"); }
        }

        public bool IsOnline
        {
            get { return _isonline; }
            set { _isonline = value; OnPropertyChanged("IsOnline"); }
        }

        private string _senddepartment = "";
        private string _receivedepartment = "";
        private string _subject = "";
        /// <summary>
        /// Agio starts at 1.000, IsOnline at false and the texts empty; nothing in this class ties
        /// Agio to the order's amounts.
        /// </summary>
        private decimal _agio = 1.000M;
        private string _company = "";
        private bool _isonline;
    }
}
