using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 入库单打印
    /// </summary>
    public class StockOrderPageInfo
    {
        public string Department { get; set; } = "";
        public string UpDealer { get; set; } = "";
        public string Agent { get; set; } = "";
        public string Business { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Remark { get; set; } = "";
        public PellelorPurchaseType PurchaseType { get; set; }
    }
}
