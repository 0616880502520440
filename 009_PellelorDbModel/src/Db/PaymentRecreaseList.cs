/*
 * One BaseSubjectList line carrying a PaymentRecreaseId. Equals delegates to the base comparison,
 * not to this id.
 */
using System;
using Pellelor.Db.Model.Base.Financial;

namespace Pellelor.Db.Model.Db
{
    public class PaymentRecreaseList : BaseSubjectList, IEquatable<PaymentRecreaseList>
    {
        public long PaymentRecreaseId { get; set; }
        public bool Equals(PaymentRecreaseList other)
        {
            return base.Equals(other);
        }
    }
}
