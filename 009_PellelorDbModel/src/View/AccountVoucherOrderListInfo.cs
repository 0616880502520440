/*
 * Adds FullSubject and FullSubjectCache strings to a voucher line, both starting empty. Each
 * setter stores the value, then raises the inherited OnPropertyChanged with the property's exact
 * name, and the two values are not linked to each other.
 */
using Pellelor.Db.Model.Db;
using Pellelor.Enums;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.View
{
    public class AccountVoucherOrderListInfo : AccountVoucherOrderList
    {
        // 本地缓存数据

        private string _fullsubject = "";
        public string FullSubject
        {
            get { return _fullsubject; }
            set
            {
                _fullsubject = value;
                OnPropertyChanged("FullSubject");
            }
        }

        private string _fullsubjectcache = "";
        public string FullSubjectCache
        {
            get { return _fullsubjectcache; }
            set
            {
                _fullsubjectcache = value;
                OnPropertyChanged("FullSubjectCache");
            }
        }
    }
}
