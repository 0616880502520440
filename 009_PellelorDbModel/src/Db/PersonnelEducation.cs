/*
 * Holds one education entry linked to a person through PersonnelId, with an optional date span and
 * four text fields. Every setter stores the value and raises PropertyChanged with the property's
 * name as a string literal. Renaming a property therefore means updating the string in its setter
 * too, or listeners keyed on the old name stop updating.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class PersonnelEducation : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only if a handler is attached; with none, the ?. operator makes the
        /// call do nothing.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        private int _id;
        public int Id
        {
            get { return _id; }
            set { _id = value; OnPropertyChanged("Id"); }
        }

        private int _personnelid;
        public int PersonnelId
        {
            get { return _personnelid; }
            set { _personnelid = value; OnPropertyChanged("PersonnelId"); }
        }

        /// <summary>
        /// BeginDate and EndDate are nullable and start as null. Nothing in this class checks that
        /// BeginDate falls before EndDate, so callers must keep that order themselves.
        /// </summary>
        private DateTime? _begindate;
        public DateTime? BeginDate
        {
            get { return _begindate; }
            set { _begindate = value; OnPropertyChanged("BeginDate"); }
        }

        private DateTime? _enddate;
        public DateTime? EndDate
        {
            get { return _enddate; }
            set { _enddate = value; OnPropertyChanged("EndDate"); }
        }

        /// <summary>
        /// 学校
        /// </summary>
        private string _school = "";
        public string School
        {
            get { return _school; }
            set { _school = value; OnPropertyChanged("School"); }
        }

        /// <summary>
        /// 所学专业
        /// </summary>
        private string _professional = "";
        public string Professional
        {
            get { return _professional; }
            set { _professional = value; OnPropertyChanged("Professional"); }
        }

        /// <summary>
        /// 学历
        /// </summary>
        private string _education = "";
        public string Education
        {
            get { return _education; }
            set { _education = value; OnPropertyChanged("Education"); }
        }

        /// <summary>
        /// 受教经历
        /// </summary>
        private string _describe = "";
        public string Describe
        {
            get { return _describe; }
            set { _describe = value; OnPropertyChanged("Describe"); }
        }
    }
}
