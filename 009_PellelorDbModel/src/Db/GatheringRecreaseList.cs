/*
 * One BaseSubjectList line carrying a GatheringRecreaseId. Equals defers to the base comparison,
 * ignoring this id.
 */
using System;
using Pellelor.Db.Model.Base.Financial;

namespace Pellelor.Db.Model.Db
{
    public class GatheringRecreaseList : BaseSubjectList, IEquatable<GatheringRecreaseList>
    {
        public long GatheringRecreaseId { get; set; }

        public bool Equals(GatheringRecreaseList other)
        {
            return base.Equals(other);
        }
    }
}
