/*
 * Binds the sale order header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class SaleOrder : BaseInput<SaleOrderInfo, SaleOrderProductInfo>
    {
    }
}
