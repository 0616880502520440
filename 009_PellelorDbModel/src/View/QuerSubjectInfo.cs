/*
 * Pairs a list of SubjectTable entries (System) with a list of SubjectInfo entries (Custom); both
 * start empty, and the setters swap in whole lists, null included.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class QuerSubjectInfo
    {
        private List<SubjectTable> _systemFields = new List<SubjectTable>();
        public List<SubjectTable> System
        {
            get { return _systemFields; }
            set { _systemFields = value; }
        }

        private List<SubjectInfo> _customFields = new List<SubjectInfo>();
        public List<SubjectInfo> Custom
        {
            get { return _customFields; }
            set { _customFields = value; }
        }
    }
}
