/*
 * Extends an Input-model business list row with display fields for company name and code, subject,
 * pay subject and order amount. Each setter stores the value and raises the inherited
 * OnPropertyChanged with the property's name.
 */
using Pellelor.Db.Model.Input;

namespace Pellelor.Db.Model.View
{
    public class BusinessListInfo : BusinessList
    {
        private string _company = "";
        private string _companyCode = "";
        private string _subject = "";
        private string _paysubject = "";
        /// <summary>
        /// The order amount starts at 0.00 and is stored unrounded, with no link to other amounts
        /// in this class.
        /// </summary>
        private decimal _orderamount = 0.00M;
        public string Company
        {
            get { return _company; }
            set
            {
                _company = value;
                OnPropertyChanged("Company");
            }
        }
        public string CompanyCode
        {
            get { return _companyCode; }
            set
            {
                _companyCode = value;
                OnPropertyChanged("CompanyCode");
            }
        }
        public string Subject
        {
            get { return _subject; }
            set
            {
                _subject = value;
                OnPropertyChanged("Subject");
            }
        }
        public string PaySubject
        {
            get { return _paysubject; }
            set
            {
                _paysubject = value;
                OnPropertyChanged("PaySubject");
            }
        }
        public decimal OrderAmount
        {
            get { return _orderamount; }
            set
            {
                _orderamount = value;
                OnPropertyChanged("OrderAmount");
            }
        }
    }
}
