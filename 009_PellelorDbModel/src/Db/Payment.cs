/*
 * Payment header and its line model. Payment extends BaseOrder with department, company id and
 * type, preferential, amount, balance and a checked status, each raising PropertyChanged when set.
 * PaymentList extends BaseSubjectList with the owning PaymentId and inherits equality by
 * SubjectId.
 */
using System;
using Pellelor.Db.Model.Base.Financial;
using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Db
{


    public class Payment : BaseOrder
    {

        private int _departmentid = 0;

        private int _companyid = 0;

        /// <summary>
        /// Company type starts as UpDealer and the checked status as Normal, so a new payment holds
        /// those values before any assignment.
        /// </summary>
        private PellelorOrganType _companytype = PellelorOrganType.UpDealer;

        private decimal _preferential = 0.00m;

        /// <summary>
        /// Preferential, Amount and Balance are stored independently; no property here derives one
        /// from the others.
        /// </summary>
        private decimal _amount = 0.00m;

        private decimal _balance = 0.00m;

        private PellelorState2 _checked = PellelorState2.Normal;

        public int DepartmentId
        {
            get => _departmentid;
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }

        public int CompanyId
        {
            get => _companyid;
            set
            {
                _companyid = value;
                OnPropertyChanged("CompanyId");
            }
        }

        public PellelorOrganType CompanyType
        {
            get => _companytype;
            set
            {
                _companytype = value;
                OnPropertyChanged("CompanyType");
            }
        }

        public decimal Preferential
        {
            get => _preferential;
            set
            {
                _preferential = value;
                OnPropertyChanged("Preferential");
            }
        }

        public decimal Amount
        {
            get => _amount;
            set
            {
                _amount = value;
                OnPropertyChanged("Amount");
            }
        }

        public decimal Balance
        {
            get => _balance;
            set
            {
                _balance = value;
                OnPropertyChanged("Balance");
            }
        }

        public PellelorState2 Checked
        {
            get => _checked;
            set
            {
                _checked = value;
                OnPropertyChanged("Checked");
            }
        }



    }
    public class PaymentList : BaseSubjectList, IEquatable<PaymentList>
    {
        /// <summary>
        /// A plain auto-property, so assigning it raises no PropertyChanged, unlike the inherited
        /// properties.
        /// </summary>
        public long PaymentId { get; set; }


        /// <summary>
        /// Delegates to BaseSubjectList.Equals, so PaymentId is ignored. Lines from different
        /// payments with the same SubjectId are equal, and null yields false.
        /// </summary>
        public bool Equals(PaymentList other)
        {
            return base.Equals(other);
        }
    }

}
