using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 目标
    /// </summary>
    public class TargetInfo : Target
    {
        private string _personnelname = "";
        private int _workid;
        private int _year;

        public string PersonnelName { get => _personnelname; set { _personnelname = value; OnPropertyChanged("PersonnelName"); } }
        public int WorkId { get => _workid; set { _workid = value; OnPropertyChanged("WorkId"); } }
        public int Year { get => _year; set { _year = value; OnPropertyChanged("Year"); } }
    }
}
