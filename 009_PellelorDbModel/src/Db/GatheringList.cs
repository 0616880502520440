/*
 * One BaseSubjectList line carrying a GatheringId. Equals hands the comparison to the base class,
 * so GatheringId itself is not compared.
 */
using System;
using Pellelor.Db.Model.Base.Financial;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 收款单列表
    /// </summary>
    public class GatheringList : BaseSubjectList, IEquatable<GatheringList>
    {
        public long GatheringId { get; set; }

        public bool Equals(GatheringList other)
        {
            return base.Equals(other);
        }
    }
}
