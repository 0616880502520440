/*
 * Holds one line of an income or expense order on BaseSubjectList, carrying IncomeOrderId, which
 * notifies on change, unlike the gathering and payment list ids. Equals defers to the base
 * comparison.
 */
using Pellelor.Db.Model.Base.Financial;
using System;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 收入单/支出单列表
    /// </summary>
    public class IncomeOrderList : BaseSubjectList, IEquatable<IncomeOrderList>
    {
        private long _incomeorderid;

        /// <summary>
        /// 收入单
        /// </summary>
        public long IncomeOrderId
        {
            get { return _incomeorderid; }
            set
            {
                _incomeorderid = value;
                OnPropertyChanged("IncomeOrderId");
            }
        }

        public bool Equals(IncomeOrderList other)
        {
            return base.Equals(other);
        }
    }
}
