/*
 * Extends a contract row with a name, current department, entry date, contract type and an
 * IsQuited flag for display. The setters of the first four raise the inherited OnPropertyChanged
 * with their property names.
 */
using System;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.View
{
    public class ContractInfo : Contract
    {
        private string _name = "";
        private string _currentdepartment = "";
        private System.Nullable<System.DateTime> _entrydate;
        /// <summary>
        /// New rows default to NotSigned unless set otherwise.
        /// </summary>
        private PellelorContractType _contracttype = PellelorContractType.NotSigned;
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }
        /// <summary>
        /// Plain auto-property that starts true and raises no change notification, unlike the
        /// properties around it.
        /// </summary>
        public bool IsQuited { get; set; } = true;
        public string CurrentDepartment
        {
            get { return _currentdepartment; }
            set
            {
                _currentdepartment = value;
                OnPropertyChanged("CurrentDepartment");
            }
        }
        public PellelorContractType ContractType
        {
            get { return _contracttype; }
            set
            {
                _contracttype = value;
                OnPropertyChanged("ContractType");
            }
        }
        /// <summary>
        /// Nullable; null is a valid stored value and is notified like a date.
        /// </summary>
        public DateTime? EntryDate
        {
            get { return _entrydate; }
            set
            {
                _entrydate = value;
                OnPropertyChanged("EntryDate");
            }
        }
    }
}
