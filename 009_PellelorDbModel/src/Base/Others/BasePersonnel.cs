/*
 * Abstract set of personnel assignment fields: department, class group, duty, executive level,
 * labour type, entry date and note. Each one raises PropertyChanged after every assignment. Unlike
 * the order and product bases, it has no id, no equality override and no Clone, so instances
 * compare by reference.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Base.Others
{
    public abstract class BasePersonnel : INotifyPropertyChanged
    {

        /// <summary>
        /// Id fields start at 0 and text fields at the empty string, so a fresh instance holds no
        /// null strings.
        /// </summary>
        private int _departmentid=0;

        private int _classgroupid=0;

        private int _dutyid=0;

        private int _executivelevelid=0;

        private string _labourtype="";


        /// <summary>
        /// Null marks an entry date that has not been set.
        /// </summary>
        private DateTime? _entrydate=null;

        private string _note="";

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }



        /// <summary>
        /// The string passed to OnPropertyChanged must match the property name exactly. Renaming a
        /// property without updating that string leaves listeners watching the old name.
        /// </summary>
        public int DepartmentId
        {
            get => _departmentid;
            set
            {
                _departmentid = value;
                OnPropertyChanged("DepartmentId");
            }
        }

        public int ClassGroupId
        {
            get => _classgroupid;
            set
            {
                _classgroupid = value;
                OnPropertyChanged("ClassGroupId");
            }
        }

        public int DutyId
        {
            get => _dutyid;
            set
            {
                _dutyid = value;
                OnPropertyChanged("DutyId");
            }
        }

        public int ExecutiveLevelId
        {
            get => _executivelevelid;
            set
            {
                _executivelevelid = value;
                OnPropertyChanged("ExecutiveLevelId");
            }
        }

        public string LabourType
        {
            get => _labourtype;
            set
            {
                _labourtype = value;
                OnPropertyChanged("LabourType");
            }
        }

        public DateTime? EntryDate
        {
            get => _entrydate;
            set
            {
                _entrydate = value;
                OnPropertyChanged("EntryDate");
            }
        }

        public string Note
        {
            get => _note;
            set
            {
                _note = value;
                OnPropertyChanged("Note");
            }
        }
    }
}
