/*
 * Represents one subject record with an Id, a numeric Code, a ParentId, a name, a Pym text and a
 * row TimeStamp. Each of these raises PropertyChanged by name when set.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Pellelor.Db.Model.Db
{
    public class SubjectTable : INotifyPropertyChanged
    {
        private int _id;
        /// <summary>
        /// Code is a long while Id is an int, so Code can hold values beyond the int range.
        /// </summary>
        private long _code;
        private int _parentid;
        /// <summary>
        /// The text fields start as empty strings; _timestamp starts as null until it is assigned.
        /// </summary>
        private string _subject = "";
        private string _pym = "";
        private byte[] _timestamp;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public int Id
        {
            get => _id;
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        public long Code
        {
            get => _code;
            set
            {
                _code = value;
                OnPropertyChanged("Code");
            }
        }

        public int ParentId
        {
            get => _parentid;
            set
            {
                _parentid = value;
                OnPropertyChanged("ParentId");
            }
        }

        public string Subject
        {
            get => _subject;
            set
            {
                _subject = value;
                OnPropertyChanged("Subject");
            }
        }

        public string Pym
        {
            get => _pym;
            set
            {
                _pym = value;
                OnPropertyChanged("Pym");
            }
        }

        /// <summary>
        /// The setter keeps the caller's array reference, so later changes to that array show
        /// through this property without any notification.
        /// </summary>
        public byte[] TimeStamp
        {
            get => _timestamp;
            set
            {
                _timestamp = value;
                OnPropertyChanged("TimeStamp");
            }
        }
    }
}
