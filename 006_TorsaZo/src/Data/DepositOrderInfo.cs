/*
 * Carries a deposit receipt. The header holds the company image and name, order, customer and
 * staff details, and the amounts split by payment channel. Each row holds cash, discount, deposit,
 * payable amount, subject and creator. It does not derive from BaseOrder, unlike most headers.
 */
using System.Drawing;

namespace TorsaZo.Data
{
    /// <summary>
    /// 储值单小票表头（储值增加/储值减少）
    /// </summary>
    public class DepositOrderInfo
    {
        /// <summary>
        /// CompanyImage has no default, so it stays null until a caller assigns an image.
        /// </summary>
        public Image CompanyImage { get; set; }
        public string Company { get; set; } = "";
        public string Code { get; set; } = "";
        /// <summary>
        /// Date is stored as a string, so it must be formatted before it is assigned here.
        /// </summary>
        public string Date { get; set; } = "";
        public string Type { get; set; } = "";
        public string Customer { get; set; } = "";
        /// <summary>
        /// Any code that reads or binds this property must use the name exactly as it is spelled.
        /// </summary>
        public string Dapartment { get; set; } = "";
        public string Agent { get; set; } = "";
        public string Saler { get; set; } = "";
        public int WorkId { get; set; } = 0;
        public string Address { get; set; } = "";
        public string Telephone { get; set; } = "";
        public string Remark { get; set; } = "";
        public decimal Balance { get; set; } = 0;
        public decimal Payment { get; set; } = 0;
        public decimal Preferential { get; set; } = 0;
        public decimal Cash { get; set; } = 0;
        public decimal WeChat { get; set; } = 0;
        public decimal Alipay { get; set; } = 0;
        public decimal BankPay { get; set; } = 0;
    }

    /// <summary>
    /// 储值单小票明细行
    /// </summary>
    public class DepositOrderListInfo
    {
        public decimal Cash { get; set; } = 0;
        public decimal Discount { get; set; } = 0;
        public decimal Deposit { get; set; } = 0;
        public decimal PayableAmount { get; set; } = 0;
        public string Subject { get; set; } = "";
        public string CreateUser { get; set; } = "";
    }
}
