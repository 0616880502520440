/*
 * Binds the trade order header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class TradeOrder : BaseInput<TradeOrderInfo, TradeProductInfo>
    {
    }
}
