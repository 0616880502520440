/*
 * Lower-level trading partner view that extends DownDealer with class, customer category and type
 * names plus a connection flag. Each setter stores its value, then calls OnPropertyChanged with
 * its own property name.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 下级往来单位
    /// </summary>
    public class DownDealerInfo : DownDealer
    {
        /// <summary>
        /// The strings start empty and IsConnection starts false.
        /// </summary>
        private string _class = "";
        private string _customercategory = "";
        private string _type = "";
        private bool _isconnection;

        public string Class { get => _class; set { _class = value; OnPropertyChanged("Class"); } }
        public string CustomerCategory { get => _customercategory; set { _customercategory = value; OnPropertyChanged("CustomerCategory"); } }
        public string Type { get => _type; set { _type = value; OnPropertyChanged("Type"); } }
        public bool IsConnection { get => _isconnection; set { _isconnection = value; OnPropertyChanged("IsConnection"); } }
    }
}
