/*
 * Holds one work-history entry linked to a person by PersonnelId. It has an optional date span and
 * six text fields: Company, Industry, Nature, Describe, Department and Duty. Every setter assigns
 * the value and then raises PropertyChanged with the property name as a string literal, and that
 * literal must match the property for bindings to pick up the change.
 */
using System;
using System.ComponentModel;

namespace Pellelor.Db.Model.Db
{
    public class PersonnelWork : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The ?. operator means the event fires only when at least one handler is attached.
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
        /// Both dates are nullable and start as null, so either end of the span can be left open.
        /// The order of the two dates is not checked here.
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
        /// 公司
        /// </summary>
        private string _company = "";
        /// <summary>
        /// Text fields start as empty strings, so a new entry never returns null from these getters
        /// unless null is assigned explicitly.
        /// </summary>
        public string Company
        {
            get { return _company; }
            set { _company = value; OnPropertyChanged("Company"); }
        }

        /// <summary>
        /// 行业
        /// </summary>
        private string _industry = "";
        public string Industry
        {
            get { return _industry; }
            set { _industry = value; OnPropertyChanged("Industry"); }
        }

        /// <summary>
        /// 性质
        /// </summary>
        private string _nature = "";
        public string Nature
        {
            get { return _nature; }
            set { _nature = value; OnPropertyChanged("Nature"); }
        }

        /// <summary>
        /// 描述
        /// </summary>
        private string _describe = "";
        public string Describe
        {
            get { return _describe; }
            set { _describe = value; OnPropertyChanged("Describe"); }
        }


        /// <summary>
        /// 部门
        /// </summary>
        private string _department = "";
        public string Department
        {
            get { return _department; }
            set { _department = value; OnPropertyChanged("Department"); }
        }

        /// <summary>
        /// 职务
        /// </summary>
        private string _duty = "";
        public string Duty
        {
            get { return _duty; }
            set { _duty = value; OnPropertyChanged("Duty"); }
        }
    }
}
