/*
 * Extends Db.Personnel with eight display values: six strings that start empty and two numbers
 * that start at zero. Each setter stores the value and then calls the inherited OnPropertyChanged
 * with the property's name. The event fires on every assignment, even when the value is unchanged.
 * Nothing here derives one value from another; each holds only what the caller assigns.
 */
namespace Pellelor.Db.Model.View
{
    public class PersonnelInfo : Db.Personnel
    {
        private string _department = "";
        private string _classgroup = "";
        private string _attencegroup = "";
        private string _limitrangegroup = "";
        private string _duty = "";
        private string _executivelevel = "";
        /// <summary>
        /// WorkAge is a decimal, so it can hold fractional values such as 2.5.
        /// </summary>
        private decimal _workage = 0.0M;
        /// <summary>
        /// Age is a whole int and is not computed here from any date; it is whatever the caller
        /// assigns.
        /// </summary>
        private int _age = 0;

        /// <summary>
        /// The field is stored before OnPropertyChanged, so a handler reading WorkAge sees the new
        /// value.
        /// </summary>
        public decimal WorkAge
        {
            get { return _workage; }
            set
            {
                _workage = value;
                OnPropertyChanged("WorkAge");
            }
        }

        public int Age
        {
            get { return _age; }
            set
            {
                _age = value;
                OnPropertyChanged("Age");
            }
        }

        public string Department
        {
            get { return _department; }
            set
            {
                _department = value;
                OnPropertyChanged("Department");
            }
        }

        public string ClassGroup
        {
            get { return _classgroup; }
            set
            {
                _classgroup = value;
                OnPropertyChanged("ClassGroup");
            }
        }

        public string AttenceGroup
        {
            get { return _attencegroup; }
            set
            {
                _attencegroup = value;
                OnPropertyChanged("AttenceGroup");
            }
        }

        public string LimitRangeGroup
        {
            get { return _limitrangegroup; }
            set
            {
                _limitrangegroup = value;
                OnPropertyChanged("LimitRangeGroup");
            }
        }

        public string Duty
        {
            get { return _duty; }
            set
            {
                _duty = value;
                OnPropertyChanged("Duty");
            }
        }

        public string ExecutiveLevel
        {
            get { return _executivelevel; }
            set
            {
                _executivelevel = value;
                OnPropertyChanged("ExecutiveLevel");
            }
        }
    }
}
