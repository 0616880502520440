/*
 * Carries one person's schedule entry for one day (ids, name, day and a Schedual text) as a
 * bindable object. Each setter stores its value and then raises PropertyChanged with its property
 * name, so handlers read the new value. The event fires on every assignment, with no check for an
 * unchanged value.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class PersonnelGroupSchedualInfo : INotifyPropertyChanged
    {
        private int _personnelid=0;
        private int _workid=0;
        private String _personnelname="";
        /// <summary>
        /// Null stands for no day assigned.
        /// </summary>
        private DateTime? _day=null;
        /// <summary>
        /// Unlike the other string field, this one has no initializer, so Schedual reads as null
        /// until it is assigned.
        /// </summary>
        private string _schedual;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null-conditional invoke makes this a no-op while no handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public int PersonnelId
        {
            get { return _personnelid; }
            set
            {
                _personnelid = value;
                OnPropertyChanged("PersonnelId");
            }
        }

        public int WorkId
        {
            get { return _workid; }
            set
            {
                _workid = value;
                OnPropertyChanged("WorkId");
            }
        }

        public String PersonnelName
        {
            get { return _personnelname; }
            set
            {
                _personnelname = value;
                OnPropertyChanged("PersonnelName");
            }
        }


        public DateTime? Day
        {
            get { return _day; }
            set
            {
                _day = value;
                OnPropertyChanged("Day");
            }
        }


        public string Schedual
        {
            get { return _schedual; }
            set
            {
                _schedual = value;
                OnPropertyChanged("Schedual");
            }
        }
    }
}
