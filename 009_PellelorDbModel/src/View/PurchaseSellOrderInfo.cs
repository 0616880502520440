/*
 * Extends the purchase sell order with department, UpDealer, subject, PurchaseAgio and an online
 * flag. Each setter stores the value, then notifies under the property's literal name.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购销售单
    /// </summary>
    public class PurchaseSellOrderInfo : PurchaseSellOrder
    {
        private string _department = "";
        private string _updealer = "";
        private string _subject = "";
        /// <summary>
        /// PurchaseAgio defaults to 0.00, not the 1.000 that the product row uses for its average
        /// agio, so an unset value reads as zero.
        /// </summary>
        private decimal _purchaseagio = 0.00M;
        private bool _isonline;

        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
        public string UpDealer { get => _updealer; set { _updealer = value; OnPropertyChanged("UpDealer"); } }
        public string Subject { get => _subject; set { _subject = value; OnPropertyChanged("Subject"); } }
        public decimal PurchaseAgio { get => _purchaseagio; set { _purchaseagio = value; OnPropertyChanged("PurchaseAgio"); } }
        public bool IsOnline { get => _isonline; set { _isonline = value; OnPropertyChanged("IsOnline"); } }
    }
}
