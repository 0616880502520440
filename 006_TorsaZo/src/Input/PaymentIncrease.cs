/*
 * Binds the payment increase header and its rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class PaymentIncrease : BaseInput<PaymentIncreaseInfo, PaymentIncreaseListInfo>
    {
    }
}
