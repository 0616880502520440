/*
 * Subject line of a capital increase order, linking a BaseSubjectList entry to its order through
 * CapitalIncreaseId.
 */
using Pellelor.Db.Model.Base.Financial;
using System;
using System.Runtime.CompilerServices;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// CapitalIncreaseList对象
    /// </summary>
    public class CapitalIncreaseList : BaseSubjectList, IEquatable<CapitalIncreaseList>
    {
        /// <summary>
        /// 增资单编号
        /// </summary>
        private Int64 _capitalincreaseid;

        /// <summary>
        /// 增资单编号
        /// </summary>
        public Int64 CapitalIncreaseId
        {
            get { return _capitalincreaseid; }
            set { _capitalincreaseid = value; OnPropertyChanged("CapitalIncreaseId"); }
        }

        public bool Equals(CapitalIncreaseList other)
        {
            // Delegates to the inherited Equals, so line equality follows the rule BaseSubjectList
            // defines. This class adds no rule of its own.
            return base.Equals(other);
        }
    }
}
