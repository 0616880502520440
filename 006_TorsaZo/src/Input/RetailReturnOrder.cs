/*
 * Binds the retail return header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class RetailReturnOrder : BaseInput<RetailReturnOrderInfo, RetailReturnOrderProductInfo>
    {
    }
}
