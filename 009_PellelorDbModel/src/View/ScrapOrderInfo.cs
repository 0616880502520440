/*
 * Adds the department name to the scrap order and raises a notification named Department when it
 * is set.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 报损单
    /// </summary>
    public class ScrapOrderInfo : ScrapOrder
    {
        private string _department = "";

        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
    }
}
