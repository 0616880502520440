/*
 * Capital-increase draft that reuses AdjustPriceOrderDraft's department field and adds an amount
 * starting at 0.00.
 */
using Pellelor.Db.Model.Base.Order;
using Newtonsoft.Json;

namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 注资单
    /// UI使用
    /// </summary>
    public class CapitalIncreaseDraft : AdjustPriceOrderDraft
    {
        public decimal Amount { get; set; } = 0.00M;
    }
}
