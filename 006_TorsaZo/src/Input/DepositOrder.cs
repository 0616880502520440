/*
 * Binds the deposit receipt header and its rows into one report source.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class DepositOrder : BaseInput<DepositOrderInfo, DepositOrderListInfo>
    {
    }
}
