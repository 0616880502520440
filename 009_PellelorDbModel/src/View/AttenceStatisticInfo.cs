/*
 * Holds one person's attendance summary for binding: an attendance type, three nullable start/end
 * time pairs, counts of absences, late arrivals and early leaves, and minute totals for work and
 * for each kind of leave. Every setter stores the value and raises PropertyChanged through
 * OnPropertyChanged with the property's name. None of the values is derived from another here, so
 * whatever fills this object must keep counts, minutes and times consistent.
 */
using System;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;
using System.ComponentModel;

namespace Pellelor.Db.Model.View
{
    public class AttenceStatisticInfo:INotifyPropertyChanged
    {
        private int _personnelid;
        private string _personnelname = "";
        private PellelorAttenceType _attencetype;
        /// <summary>
        /// The time pairs are nullable, so an unset start or end is null rather than
        /// DateTime.MinValue.
        /// </summary>
        private DateTime? _firststart;
        private DateTime? _firstend;
        private DateTime? _secondstart;
        private DateTime? _secondend;
        private DateTime? _threestart;
        private DateTime? _threeend;
        /// <summary>
        /// Absent, Late and Early are ints stored without a range check, so zero and negative
        /// values are kept as given.
        /// </summary>
        private int _absent;
        private int _late;
        private int _lateminutes;
        private int _early;
        private int _earlyminutes;
        private int _workminutes;
        private int _middleusedminutes;
        private int _holidayminutes;
        private int _leaveminutes;
        private int _casualminutes;
        private int _sickminutes;
        private int _marriageminutes;
        private int _maternityminutes;
        private int _paternityminutes;
        private int _annualminutes;
        private int _bereavementminutes;
        /// <summary>
        /// Subscribers attach here. Setters call OnPropertyChanged after the field is written, so
        /// handlers read the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached, so the object also works unbound.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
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
        public string PersonnelName
        {
            get { return _personnelname; }
            set
            {
                _personnelname = value;
                OnPropertyChanged("PersonnelName");
            }
        }
        public PellelorAttenceType AttenceType
        {
            get { return _attencetype; }
            set
            {
                _attencetype = value;
                OnPropertyChanged("AttenceType");
            }
        }
        /// <summary>
        /// These properties begin with a lower-case letter, and each notification string repeats
        /// that exact spelling. A rename must change both, or listeners matching by name miss the
        /// update.
        /// </summary>
        public DateTime? firstStart
        {
            get { return _firststart; }
            set
            {
                _firststart = value;
                OnPropertyChanged("firstStart");
            }
        }
        public DateTime? firstEnd
        {
            get { return _firstend; }
            set
            {
                _firstend = value;
                OnPropertyChanged("firstEnd");
            }
        }
        public DateTime? secondStart
        {
            get { return _secondstart; }
            set
            {
                _secondstart = value;
                OnPropertyChanged("secondStart");
            }
        }
        public DateTime? secondEnd
        {
            get { return _secondend; }
            set
            {
                _secondend = value;
                OnPropertyChanged("secondEnd");
            }
        }
        /// <summary>
        /// The third pair follows the same pattern as the first two: each end is independent of its
        /// start, with no ordering check between them.
        /// </summary>
        public DateTime? threeStart
        {
            get { return _threestart; }
            set
            {
                _threestart = value;
                OnPropertyChanged("threeStart");
            }
        }
        public DateTime? threeEnd
        {
            get { return _threeend; }
            set
            {
                _threeend = value;
                OnPropertyChanged("threeEnd");
            }
        }
        public int Absent
        {
            get { return _absent; }
            set 
            { 
                _absent = value;
                OnPropertyChanged("Absent");
            }
        }
        public int Late
        {
            get { return _late; }
            set
            {
                _late = value;
                OnPropertyChanged("Late");
            }
        }
        /// <summary>
        /// LateMinutes is set separately from Late. One late arrival of 15 minutes is stored as
        /// Late 1 and LateMinutes 15, and neither value updates the other.
        /// </summary>
        public int LateMinutes
        {
            get { return _lateminutes; }
            set
            {
                _lateminutes = value;
                OnPropertyChanged("LateMinutes");
            }
        }
        public int Early
        {
            get { return _early; }
            set
            {
                _early = value;
                OnPropertyChanged("Early");
            }
        }
        /// <summary>
        /// EarlyMinutes relates to Early the same way LateMinutes relates to Late.
        /// </summary>
        public int EarlyMinutes
        {
            get { return _earlyminutes; }
            set
            {
                _earlyminutes = value;
                OnPropertyChanged("EarlyMinutes");
            }
        }
        /// <summary>
        /// WorkMinutes is not computed from the time pairs or reduced by leave minutes here; it
        /// holds whatever value is assigned.
        /// </summary>
        public int WorkMinutes
        {
            get { return _workminutes; }
            set
            {
                _workminutes = value;
                OnPropertyChanged("WorkMinutes");
            }
        }
        /// <summary>
        /// MiddleUsedMinutes is likewise a plain stored value with no link in code to the time
        /// pairs.
        /// </summary>
        public int MiddleUsedMinutes
        {
            get { return _middleusedminutes; }
            set
            {
                _middleusedminutes = value;
                OnPropertyChanged("MiddleUsedMinutes");
            }
        }
        public int HolidayMinutes
        {
            get { return _holidayminutes; }
            set
            {
                _holidayminutes = value;
                OnPropertyChanged("HolidayMinutes");
            }
        }
        /// <summary>
        /// LeaveMinutes is not the sum of the leave kinds below it; each leave total is set and
        /// notified on its own.
        /// </summary>
        public int LeaveMinutes
        {
            get { return _leaveminutes; }
            set
            {
                _leaveminutes = value;
                OnPropertyChanged("LeaveMinutes");
            }
        }
        public int CasualMinutes
        {
            get { return _casualminutes; }
            set
            {
                _casualminutes = value;
                OnPropertyChanged("CasualMinutes");
            }
        }
        public int SickMinutes
        {
            get { return _sickminutes; }
            set
            {
                _sickminutes = value;
                OnPropertyChanged("SickMinutes");
            }
        }
        public int MarriageMinutes
        {
            get { return _marriageminutes; }
            set
            {
                _marriageminutes = value;
                OnPropertyChanged("MarriageMinutes");
            }
        }
        public int MaternityMinutes
        {
            get { return _maternityminutes; }
            set
            {
                _maternityminutes = value;
                OnPropertyChanged("MaternityMinutes");
            }
        }
        public int PaternityMinutes
        {
            get { return _paternityminutes; }
            set
            {
                _paternityminutes = value;
                OnPropertyChanged("PaternityMinutes");
            }
        }
        public int AnnualMinutes
        {
            get { return _annualminutes; }
            set
            {
                _annualminutes = value;
                OnPropertyChanged("AnnualMinutes");
            }
        }
        /// <summary>
        /// This is the last leave total. Adding another kind needs a backing field, a property and
        /// a notification string matching its name.
        /// </summary>
        public int BereavementMinutes
        {
            get { return _bereavementminutes; }
            set
            {
                _bereavementminutes = value;
                OnPropertyChanged("BereavementMinutes");
            }
        }
    }
}
