/*
 * Adds company and an online flag to the shared draft base; unlike the stock and purchase sell
 * drafts it has no depot.
 */
using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 批发退货单草稿
    /// </summary>
    public class TradeReturnOrderDraft : BaseDraft
    {
        public string Company { get; set; } = "";
        public bool IsOnline { get; set; }
    }
}
