/*
 * Adds company, depot, an online flag and the order type to the shared draft base, as plain
 * auto-properties without change notification.
 */
using Pellelor.Db.Model.Base.Order;
using Pellelor.Enums;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 入库单草稿
    /// </summary>
    public class StockOrderDraft : BaseDraft
    {
        public string Company { get; set; } = "";
        public string Depot { get; set; } = "";
        public bool IsOnline { get; set; }
        public PellelorOrderType OrderType { get; set; }
    }
}
