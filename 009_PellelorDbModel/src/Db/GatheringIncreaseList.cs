/*
 * One BaseSubjectList line carrying a GatheringIncreaseId. Equals defers to the base comparison
 * rather than comparing that id.
 */
using System;
using Pellelor.Db.Model.Base.Financial;

namespace Pellelor.Db.Model.Db
{
    public class GatheringIncreaseList : BaseSubjectList, IEquatable<GatheringIncreaseList>
    {
        public long GatheringIncreaseId { get; set; }
        public bool Equals(GatheringIncreaseList other)
        {
            return base.Equals(other);
        }
    }
}
