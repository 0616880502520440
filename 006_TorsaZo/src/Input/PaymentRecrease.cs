/*
 * Binds the payment decrease header and its rows for printing.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class PaymentRecrease : BaseInput<PaymentRecreaseInfo, PaymentRecreaseListInfo>
    {
    }
}
