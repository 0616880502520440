using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 采购销售单草稿
    /// </summary>
    public class PurchaseSellOrderDraft : BaseDraft
    {
        /// <summary>
        /// Company, depot and the online flag are plain auto-properties with no change
        /// notification.
        /// </summary>
        public string Company { get; set; } = "";
        public string Depot { get; set; } = "";
        public bool IsOnline { get; set; }
    }
}
