/*
 * Adds a subject code and subject name to a GatheringRecreaseList row. Both start empty and notify
 * after each assignment.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 收款退款单明细
    /// </summary>
    public class GatheringRecreaseListInfo : GatheringRecreaseList
    {
        private string _subjectcode = "";
        private string _subject = "";

        public string SubjectCode { get => _subjectcode; set { _subjectcode = value; OnPropertyChanged("SubjectCode"); } }
        public string Subject { get => _subject; set { _subject = value; OnPropertyChanged("Subject"); } }
    }
}
