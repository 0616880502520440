/*
 * Adds department and UpDealer names and a source order timestamp to the stock order, each raising
 * a notification under its literal name when set.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 入库单
    /// </summary>
    public class StockOrderInfo : StockOrder
    {
        private string _department = "";
        private string _updealer = "";
        /// <summary>
        /// This is null until set, and the setter keeps the array reference it is given without
        /// copying it.
        /// </summary>
        private byte[] _sourceordertimestamp;

        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
        public string UpDealer { get => _updealer; set { _updealer = value; OnPropertyChanged("UpDealer"); } }
        public byte[] SourceOrderTimeStamp { get => _sourceordertimestamp; set { _sourceordertimestamp = value; OnPropertyChanged("SourceOrderTimeStamp"); } }
    }
}
