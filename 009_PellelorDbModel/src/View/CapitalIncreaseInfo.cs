/*
 * Extends a capital increase row with department and gathering subject strings kept for display.
 * Both start empty, and each setter raises the inherited OnPropertyChanged with its property's
 * name so bound views refresh.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.View
{
    public class CapitalIncreaseInfo : CapitalIncrease
    {
        //本地缓存

        private string _gatheringsubject = "";
        private string _department = "";
        public string Department
        {
            get { return _department; }
            set
            {
                _department = value;
                OnPropertyChanged("Department");
            }
        }
        public string GatheringSubject
        {
            get { return _gatheringsubject; }
            set
            {
                _gatheringsubject = value;
                OnPropertyChanged("GatheringSubject");
            }
        }
    }
}
