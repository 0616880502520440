/*
 * Permission group view over LimitRangeGroup that adds PeronnelName, which starts empty and
 * notifies after each set.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 权限组
    /// </summary>
    public class LimitRangeGroupInfo : LimitRangeGroup
    {
        private string _peronnelname = "";

        public string PeronnelName { get => _peronnelname; set { _peronnelname = value; OnPropertyChanged("PeronnelName"); } }
    }
}
