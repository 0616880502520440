/*
 * Subject line of a capital decrease order, linking a BaseSubjectList entry to its order through
 * CapitalRecreaseId.
 */
using Pellelor.Db.Model.Base.Financial;
using System;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// CapitalRecreaseList对象
    /// </summary>
    public class CapitalRecreaseList : BaseSubjectList, IEquatable<CapitalRecreaseList>
    {
        /// <summary>
        /// 减资单编号
        /// </summary>
        private Int64 _capitalrecreaseid;

        /// <summary>
        /// 减资单编号
        /// </summary>
        public Int64 CapitalRecreaseId
        {
            get { return _capitalrecreaseid; }
            set { _capitalrecreaseid = value; OnPropertyChanged("CapitalRecreaseId"); }
        }

        public bool Equals(CapitalRecreaseList other)
        {
            // Delegates to the inherited Equals, so line equality follows the rule BaseSubjectList
            // defines. This class adds no rule of its own.
            return base.Equals(other);
        }
    }
}
