/*
 * Holds an accounting voucher for printing: a header that adds creator, department and company to
 * BaseOrder, and rows of remark, full subject, debit and credit.
 */
namespace TorsaZo.Data
{
    public class AccountVoucherOrderInfo : TorsaZo.Base.BaseOrder
    {
        public string CreateUser { get; set; } = "";
        public string Department { get; set; } = "";
        public string CompanyName { get; set; } = "";
    }

    public class AccountVoucherOrderListInfo
    {
        public string Remark { get; set; } = "";
        public string FullSubject { get; set; } = "";
        /// <summary>
        /// Debit and Credit are nullable, so a row can leave either side empty instead of showing
        /// zero.
        /// </summary>
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
    }
}
