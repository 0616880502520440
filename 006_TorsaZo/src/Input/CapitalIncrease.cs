/*
 * Binds the capital increase header and its list rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class CapitalIncrease : BaseInput<CapitalIncreaseInfo, CapitalIncreaseListInfo>
    {
    }
}
