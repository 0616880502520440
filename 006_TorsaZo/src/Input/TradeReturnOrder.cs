/*
 * Binds the trade return header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class TradeReturnOrder : BaseInput<TradeReturnOrderInfo, TradeReturnProductInfo>
    {
    }
}
