/*
 * Binds the overflow header and its product rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class OverflowOrder : BaseInput<OverflowOrderInfo, OverflowOrderProductInfo>
    {
    }
}
