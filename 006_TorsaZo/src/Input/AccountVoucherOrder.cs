/*
 * Binds the voucher header and row types into one report source.
 */
using TorsaZo.Base;
using TorsaZo.Data;

namespace TorsaZo.Input
{
    public class AccountVoucherOrder : BaseInput<AccountVoucherOrderInfo, AccountVoucherOrderListInfo>
    {
    }
}
