/*
 * Binds the purchase return outbound header and product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class PurchaseReturnOutOrder : BaseInput<PurchaseReturnOutOrderInfo, PurchaseReturnOutOrderProductInfo>
    {
    }
}
