/*
 * Adds nothing to AdjustPriceOrderDraft; its body is empty.
 */
using Pellelor.Enums;
using Pellelor.Extensions;

namespace Pellelor.Db.Model.View
{
    public class RetailReturnOrderDraft : AdjustPriceOrderDraft
    {
    }
}
