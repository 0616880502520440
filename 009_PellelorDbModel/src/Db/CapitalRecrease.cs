/*
 * Capital decrease order header built on BaseOrder. It adds the department, the subject that pays
 * the money out and the amount. Each setter stores its value and raises the OnPropertyChanged
 * inherited from BaseOrder.
 */
using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;
using System;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// CapitalRecrease对象
    /// </summary>
    public class CapitalRecrease : BaseOrder
    {
        /// <summary>
        /// 站点编号
        /// </summary>
        private Int32 _departmentid;

        /// <summary>
        /// 金额
        /// </summary>
        private Decimal _amount = 0.00m;

        /// <summary>
        /// 支出科目编号
        /// </summary>
        private Int32 _paymentsubjectid;

        /// <summary>
        /// 站点编号
        /// </summary>
        public Int32 DepartmentId
        {
            get { return _departmentid; }
            set { _departmentid = value; OnPropertyChanged("DepartmentId"); }
        }

        /// <summary>
        /// 支出科目编号
        /// </summary>
        public Int32 PaymentSubjectId
        {
            get { return _paymentsubjectid; }
            set { _paymentsubjectid = value; OnPropertyChanged("PaymentSubjectId"); }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public Decimal Amount
        {
            get { return _amount; }
            // Amount defaults to 0.00m. The setter does no checking, so it accepts any decimal,
            // including zero or negative values.
            set { _amount = value; OnPropertyChanged("Amount"); }
        }
    }
}
