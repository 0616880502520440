/*
 * Holds a permission group with an id, a title, a type, a remark and a JSON content string, and
 * implements INotifyPropertyChanged itself instead of inheriting it. Title, Type and Remark notify
 * on every set. Id and Content are auto-properties and raise nothing.
 */
using Pellelor.Enums;
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// Title and Remark start as empty strings rather than null, and Type starts as Super.
    /// </summary>
    public class LimitRangeGroup : INotifyPropertyChanged
    {
        public int Id { get; set; }

        private string _title = "";
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                OnPropertyChanged("Title");
            }
        }

        private PellelorLimitGroupType _type = PellelorLimitGroupType.Super;
        public PellelorLimitGroupType Type
        {
            get { return _type; }
            set
            {
                _type = value;
                OnPropertyChanged("Type");
            }
        }

        private string _remark = "";
        public string Remark
        {
            get { return _remark; }
            set
            {
                _remark = value;
                OnPropertyChanged("Remark");
            }
        }

        /// <summary>
        /// json格式String
        /// </summary>
        public virtual string Content { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The ?. reads the event once. With no subscribers, the invocation and its argument are
        /// skipped entirely.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
