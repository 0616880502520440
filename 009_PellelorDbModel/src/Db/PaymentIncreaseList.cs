/*
 * One BaseSubjectList line carrying a PaymentIncreaseId. Equals defers to the base comparison
 * rather than this id.
 */
using System;
using Pellelor.Db.Model.Base.Financial;

namespace Pellelor.Db.Model.Db
{
    public class PaymentIncreaseList : BaseSubjectList, IEquatable<PaymentIncreaseList>
    {
        public long PaymentIncreaseId { get; set; }
        public bool Equals(PaymentIncreaseList other)
        {
            return base.Equals(other);
        }
    }
}
