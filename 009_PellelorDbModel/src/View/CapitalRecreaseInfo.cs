/*
 * Extends a CapitalRecrease row with payment subject and department strings for display. Both
 * start empty, and each setter raises the inherited OnPropertyChanged under its own property name.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.View
{
    public class CapitalRecreaseInfo : CapitalRecrease
    {
        //本地缓存

        private string _paymentsubject = "";
        public string PaymentSubject
        {
            get { return _paymentsubject; }
            set
            {
                _paymentsubject = value;
                OnPropertyChanged("PaymentSubject");
            }
        }
        private string _department = "";
        public string Department
        {
            get { return _department; }
            set
            {
                _department = value;
                OnPropertyChanged("Department");
            }
        }

    }
}
