/*
 * Binds the income header and its rows into one report source.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class IncomeOrder : BaseInput<IncomeOrderInfo, IncomeOrderListInfo>
    {
    }
}
