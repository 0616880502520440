/*
 * Purchase return order view over PurchaseReturnOrder that adds a department name and an upstream
 * dealer name. Both start empty and notify after storing.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购退货单
    /// </summary>
    public class PurchaseReturnOrderInfo : PurchaseReturnOrder
    {
        private string _department = "";
        private string _updealer = "";

        public string Department { get => _department; set { _department = value; OnPropertyChanged("Department"); } }
        public string UpDealer { get => _updealer; set { _updealer = value; OnPropertyChanged("UpDealer"); } }
    }
}
