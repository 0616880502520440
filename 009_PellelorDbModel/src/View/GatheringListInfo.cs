/*
 * Both properties start as empty strings and notify through OnPropertyChanged after storing. The
 * string passed must equal the property name for listeners to match it.
 */
namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 收款单明细：在存储的收款科目行上加科目编码与名称（同 PaymentListInfo）。
    /// </summary>
    public class GatheringListInfo : Db.GatheringList
    {
        private string _subjectcode = "";
        private string _subject = "";

        public string SubjectCode
        {
            get { return _subjectcode; }
            set
            {
                // Notification fires on every set, even when the assigned value equals the current
                // one.
                _subjectcode = value;
                OnPropertyChanged("SubjectCode");
            }
        }

        public string Subject
        {
            get { return _subject; }
            set
            {
                _subject = value;
                OnPropertyChanged("Subject");
            }
        }
    }
}
