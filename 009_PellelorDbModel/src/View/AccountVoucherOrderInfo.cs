/*
 * Extends a voucher order row with department and company name strings for display, both starting
 * empty.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.View
{
    public class AccountVoucherOrderInfo : AccountVoucherOrder
    {
        public string Department { get; set; } = "";
        public string Company { get; set; } = "";
    }
}
