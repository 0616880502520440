/*
 * A retail return header that extends BaseOrder with customer, saler, contact and print-time data.
 * It also splits the money across Alipay, bank, cash, WeChat, deposit and balance. Nothing here is
 * computed, so Amount and Payment are not derived from those parts and must be kept consistent by
 * whoever fills them.
 */
using System;
using TorsaZo.Base;

namespace TorsaZo.Data
{
    public class RetailReturnOrderInfo : BaseOrder
    {
        /// <summary>
        /// Has no initialiser, so it stays DateTime.MinValue until set.
        /// </summary>
        public DateTime PrintDateTime { get; set; }

        public string Department { get; set; } = "";

        public string Customer { get; set; } = "";

        public string Address { get; set; } = "";

        public decimal Amount { get; set; } = 0.00M;

        public decimal Preferential { get; set; } = 0.00M;

        public string Subject { get; set; } = "";

        public decimal Payment { get; set; } = 0.00M;

        public decimal Alipay { get; set; } = 0.00M;

        public decimal BankPay { get; set; } = 0.00M;

        public decimal Cash { get; set; } = 0.00M;

        public decimal Deposit { get; set; } = 0.00M;

        public decimal Balance { get; set; } = 0.00M;

        public string Saler { get; set; } = "";

        public string Telephone { get; set; } = "";

        public int WorkId { get; set; }

        public decimal WeChat { get; set; } = 0.00M;
    }
}
