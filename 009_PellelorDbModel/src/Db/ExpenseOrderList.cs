/*
 * Adds an ExpenseOrderId to BaseSubjectList. The typed Equals defers to the base class, so
 * ExpenseOrderId plays no part in equality.
 */
using Pellelor.Db.Model.Base.Financial;
using System;

namespace Pellelor.Db.Model.Db
{
    public class ExpenseOrderList : BaseSubjectList, IEquatable<ExpenseOrderList>
    {
        private long _expenseorderid = 0;
        public long ExpenseOrderId { get => _expenseorderid; set { _expenseorderid = value; OnPropertyChanged("ExpenseOrderId"); } }

        public bool Equals(ExpenseOrderList other)
        {
            return base.Equals(other);
        }
    }
}
