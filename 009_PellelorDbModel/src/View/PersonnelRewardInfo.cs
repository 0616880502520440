/*
 * Extends Db.PersonnelReward with a work id and names for personnel, department, biller and
 * disposaler. Each backing field sits next to its property. Each setter stores the value and then
 * calls the inherited OnPropertyChanged with the matching name.
 */
using System;

namespace Pellelor.Db.Model.View
{
    public class PersonnelRewardInfo:Db.PersonnelReward
    {
        /// <summary>
        /// Starts at zero; nothing here checks it against PersonnelName, so the caller keeps the
        /// two consistent.
        /// </summary>
        private int _workid = 0;

        public int WorkId
        {
            get { return _workid; }
            set
            {
                _workid = value;
                OnPropertyChanged("WorkId");
            }
        }

        /// <summary>
        /// Strings start empty, so bound readers see "" rather than null until a value is set.
        /// </summary>
        private String _personnelname = "";

        public String PersonnelName
        {
            get { return _personnelname; }
            set
            {
                _personnelname = value;
                OnPropertyChanged("PersonnelName");
            }
        }


        private String _department = "";
        public String Department
        {
            get { return _department; }
            set
            {
                _department = value;
                OnPropertyChanged("Department");
            }
        }
        /// <summary>
        /// Biller and Disposaler are independent strings; assigning one leaves the other untouched.
        /// </summary>
        private String _biller = "";
        public String Biller
        {
            get { return _biller; }
            set
            {
                _biller = value;
                OnPropertyChanged("Biller");
            }
        }
        private String _disposaler = "";
        public String Disposaler
        {
            get { return _disposaler; }
            set
            {
                _disposaler = value;
                OnPropertyChanged("Disposaler");
            }
        }
    }
}
