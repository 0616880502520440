/*
 * Binds the purchase-sell header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class PurchaseSellOrder : BaseInput<PurchaseSellOrderInfo, PurchaseSellOrderProductInfo>
    {
    }
}
