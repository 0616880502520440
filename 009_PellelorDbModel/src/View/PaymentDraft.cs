/*
 * Extends AdjustPriceOrderDraft with one Company string, a plain auto-property that raises no
 * change event.
 */
using System;

namespace Pellelor.Db.Model.View
{
   public class PaymentDraft:AdjustPriceOrderDraft
    {
        public String Company { get; set; }
    }
}
