/*
 * Adds Class, Type and IsConnection to the UpDealer for display, each raising a notification under
 * its literal property name when set.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 上级往来单位
    /// </summary>
    public class UpDealerInfo : UpDealer
    {
        private string _class = "";
        private string _type = "";
        private bool _isconnection;

        public string Class { get => _class; set { _class = value; OnPropertyChanged("Class"); } }
        public string Type { get => _type; set { _type = value; OnPropertyChanged("Type"); } }
        public bool IsConnection { get => _isconnection; set { _isconnection = value; OnPropertyChanged("IsConnection"); } }
    }
}
