/*
 * Binds the price-adjustment header and product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class AdjustPriceOrder : BaseInput<AdjustPriceOrderInfo, AdjustPriceOrderProductInfo>
    {
    }
}
