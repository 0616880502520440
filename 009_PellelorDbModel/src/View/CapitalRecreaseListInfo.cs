/*
 * Extends a CapitalRecreaseList line with subject code and subject name strings, both empty at
 * first. Each setter raises the inherited OnPropertyChanged with the property's name so bound
 * views update.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class CapitalRecreaseListInfo : CapitalRecreaseList
    {
        private string _subjectcode = "";
        private string _subject = "";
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
