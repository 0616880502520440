/*
 * Holds one person's monthly targets, keyed by PersonnelId and Month, each paired with how much
 * has been reached. Each goal is nullable while its reached value is not, so a goal can be left
 * unset while progress always has a number. Every setter stores the value and raises
 * PropertyChanged with the property name. No property measures progress against its goal.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Pellelor.Db.Model.Db
{
    public class Target : INotifyPropertyChanged
    {
        private long _id;
        private int _personnelid;
        /// <summary>
        /// Month and CreateDateTime start as null, while the nullable goals below start at zero. A
        /// new Target therefore reports 0.00 goals rather than no goal.
        /// </summary>
        private DateTime? _month;
        private decimal? _percustomer = 0.00m;
        private decimal _percustomershipment = 0.00m;
        private decimal? _unitprice = 0.00m;
        private decimal _unitpriceshipment = 0.00m;
        private decimal? _associatedrate = 0.00m;
        private decimal _associatedrateshipment = 0.00m;
        /// <summary>
        /// The evaluation defaults use one decimal place (0.0m) and the other decimal fields two;
        /// this changes only how the zero formats.
        /// </summary>
        private decimal? _evaluation = 0.0m;
        private decimal _evaluationshipment = 0.0m;
        /// <summary>
        /// The activation values are integers: _activation starts at 0, and _activationshipment
        /// takes the int default of 0.
        /// </summary>
        private int? _activation = 0;
        private int _activationshipment;
        private decimal? _repurchaserate = 0.00m;
        /// <summary>
        /// The field and property are spelled Shipent here, unlike the other Shipment members. The
        /// notification string must keep that spelling to match the property.
        /// </summary>
        private decimal _repurchaserateshipent = 0.00m;
        private DateTime? _createdatetime;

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

        public int PersonnelId
        {
            get => _personnelid;
            set
            {
                _personnelid = value;
                OnPropertyChanged("PersonnelId");
            }
        }

        /// <summary>
        /// Any DateTime is accepted. Nothing here trims it to the first day of a month, so two
        /// values in the same month can differ.
        /// </summary>
        public DateTime? Month
        {
            get => _month;
            set
            {
                _month = value;
                OnPropertyChanged("Month");
            }
        }

        /// <summary>
        /// 客单价
        /// </summary>
        public decimal? PerCustomer
        {
            // Setting null clears the goal. Readers must check HasValue or use ?? before doing
            // arithmetic with it.
            get => _percustomer;
            set
            {
                _percustomer = value;
                OnPropertyChanged("PerCustomer");
            }
        }

        /// <summary>
        /// 客单价已达成金额
        /// </summary>
        public decimal PerCustomerShipment
        {
            get => _percustomershipment;
            set
            {
                _percustomershipment = value;
                OnPropertyChanged("PerCustomerShipment");
            }
        }

        /// <summary>
        /// 件单价
        /// </summary>
        public decimal? UnitPrice
        {
            get => _unitprice;
            set
            {
                _unitprice = value;
                OnPropertyChanged("UnitPrice");
            }
        }

        /// <summary>
        /// 件单价已达成金额
        /// </summary>
        public decimal UnitPriceShipment
        {
            get => _unitpriceshipment;
            set
            {
                _unitpriceshipment = value;
                OnPropertyChanged("UnitPriceShipment");
            }
        }

        /// <summary>
        /// 连带率
        /// </summary>
        public decimal? AssociatedRate
        {
            get => _associatedrate;
            set
            {
                _associatedrate = value;
                OnPropertyChanged("AssociatedRate");
            }
        }

        /// <summary>
        /// 连带率已达成金额
        /// </summary>
        public decimal AssociatedRateShipment
        {
            get => _associatedrateshipment;
            set
            {
                _associatedrateshipment = value;
                OnPropertyChanged("AssociatedRateShipment");
            }
        }

        /// <summary>
        /// 评估
        /// </summary>
        public decimal? Evaluation
        {
            get => _evaluation;
            set
            {
                _evaluation = value;
                OnPropertyChanged("Evaluation");
            }
        }

        /// <summary>
        /// 评估已达成数量
        /// </summary>
        public decimal EvaluationShipment
        {
            get => _evaluationshipment;
            set
            {
                _evaluationshipment = value;
                OnPropertyChanged("EvaluationShipment");
            }
        }

        /// <summary>
        /// 激活会员
        /// </summary>
        public int? Activation
        {
            get => _activation;
            set
            {
                _activation = value;
                OnPropertyChanged("Activation");
            }
        }

        /// <summary>
        /// 激活会员已达成数量
        /// </summary>
        public int ActivationShipment
        {
            get => _activationshipment;
            set
            {
                _activationshipment = value;
                OnPropertyChanged("ActivationShipment");
            }
        }

        /// <summary>
        /// 会员回购率
        /// </summary>
        public decimal? RepurchaseRate
        {
            get => _repurchaserate;
            set
            {
                _repurchaserate = value;
                OnPropertyChanged("RepurchaseRate");
            }
        }

        /// <summary>
        /// 会员回购率已达成金额
        /// </summary>
        public decimal RepurchaseRateShipent
        {
            get => _repurchaserateshipent;
            set
            {
                _repurchaserateshipent = value;
                OnPropertyChanged("RepurchaseRateShipent");
            }
        }

        /// <summary>
        /// The class does not fill this in; it stays null until a caller sets it.
        /// </summary>
        public DateTime? CreateDateTime
        {
            get => _createdatetime;
            set
            {
                _createdatetime = value;
                OnPropertyChanged("CreateDateTime");
            }
        }


    }
}
