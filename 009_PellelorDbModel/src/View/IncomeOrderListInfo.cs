/*
 * Income order detail that adds a subject code and subject name to IncomeOrderList. Both are empty
 * by default and notify on each set.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 收入单明细
    /// </summary>
    public class IncomeOrderListInfo : IncomeOrderList
    {
        private string _subjectcode = "";
        private string _subject = "";

        public string SubjectCode { get => _subjectcode; set { _subjectcode = value; OnPropertyChanged("SubjectCode"); } }
        public string Subject { get => _subject; set { _subject = value; OnPropertyChanged("Subject"); } }
    }
}
