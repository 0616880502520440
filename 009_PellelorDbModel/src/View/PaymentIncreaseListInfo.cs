/*
 * Extends Db.PaymentIncreaseList with a subject code and a subject name. Both start empty and call
 * the inherited OnPropertyChanged after each store.
 */
namespace Pellelor.Db.Model.View
{
   public class PaymentIncreaseListInfo : Db.PaymentIncreaseList
    {
        private string _subjectcode = "";
        private string _subject = "";

        /// <summary>
        /// Setting SubjectCode leaves Subject unchanged; the caller must assign both.
        /// </summary>
        public string SubjectCode
        {
            get { return _subjectcode; }
            set
            {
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
