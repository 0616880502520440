/*
 * Binds the replenish header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class Replenish : BaseInput<ReplenishOrderInfo, ReplenishProductInfo>
    {
    }
}
