/*
 * Extends Db.PaymentRecreaseList with a subject code and a subject name. Both start empty and
 * notify through the inherited OnPropertyChanged after each store.
 */
namespace Pellelor.Db.Model.View
{
    public class PaymentRecreaseListInfo : Db.PaymentRecreaseList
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
