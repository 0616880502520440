/*
 * Binds the score order header and its list rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class ScoreOrder : BaseInput<ScoreOrderInfo, ScoreOrderListInfo>
    {
    }
}
