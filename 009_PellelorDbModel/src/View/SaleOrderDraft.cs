/*
 * Adds a CreateOnline flag, false by default, to PurchaseSellOrderDraft.
 */
using Pellelor.Enums;
using Pellelor.Extensions;

namespace Pellelor.Db.Model.View
{
    public class SaleOrderDraft : PurchaseSellOrderDraft
    {
        public bool CreateOnline { get; set; } = false;
    }
}
