/*
 * Binds the purchase return header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class PurchaseReturnOrder : BaseInput<PurchaseReturnOrderInfo, PurchaseReturnOrderProductInfo>
    {
    }
}
