/*
 * Holds a target group's title, type, creation time and row timestamp as a bindable object that
 * can make shallow copies of itself through Clone. Setters store the value and raise
 * PropertyChanged by name.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Pellelor.Enums;
using Pellelor.Interface;

namespace Pellelor.Db.Model.Db
{
    public class TargetGroup :INotifyPropertyChanged,IClone
    {
        private int _id;
        /// <summary>
        /// Title starts empty rather than null.
        /// </summary>
        private string _title = "";
        /// <summary>
        /// A new group defaults to the Team target type.
        /// </summary>
        private PellelorTargetType _type = PellelorTargetType.Team;
        private DateTime? _createdatetime;
        private byte[] _timestamp;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public T Clone<T>()
        {
            // A shallow copy: the clone shares the TimeStamp array and the PropertyChanged
            // subscribers with the original, so changing bytes in one shows in the other.
            return (T)this.MemberwiseClone();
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

        public string Title
        {
            get => _title;
            set
            {
                _title = value;
                OnPropertyChanged("Title");
            }
        }

        public PellelorTargetType Type
        {
            get => _type;
            set
            {
                _type = value;
                OnPropertyChanged("Type");
            }
        }

        public DateTime? CreateDateTime
        {
            get => _createdatetime;
            set
            {
                _createdatetime = value;
                OnPropertyChanged("CreateDateTime");
            }
        }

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
