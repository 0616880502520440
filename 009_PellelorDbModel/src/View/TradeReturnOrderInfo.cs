/*
 * Extends the trade return order with department, DownDealer, subject and business names and an
 * online flag. Each setter stores the value, then notifies under its literal property name.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 批发退货单
    /// </summary>
    public class TradeReturnOrderInfo : TradeReturnOrder
    {
        private string _department = "";
        private string _downdealer = "";
        private string _subject = "";
        private string _business = "";
        /// <summary>
        /// IsOnline defaults to false until it is set.
        /// </summary>
        private bool _isonline;

        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
        public string DownDealer { get => _downdealer; set { _downdealer = value; OnPropertyChanged("DownDealer"); } }
        public string Subject { get => _subject; set { _subject = value; OnPropertyChanged("Subject"); } }
        public string Business { get => _business; set { _business = value; OnPropertyChanged("Business"); } }
        public bool IsOnline { get => _isonline; set { _isonline = value; OnPropertyChanged("IsOnline"); } }
    }
}
