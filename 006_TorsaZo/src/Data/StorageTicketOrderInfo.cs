/*
 * Models a retail storage ticket for printing and JSON use. The header holds store, seller,
 * contact details and a split of payment by method. Each product line holds No, Band, commodity,
 * specs, model, quantity, price, RetailAgio and amount.
 */
using Newtonsoft.Json;
using System;
using System.Drawing;

namespace TorsaZo.Data
{
    public class StorageTicketOrderInfo
    {
        public int WorkId { get; set; } = 0;
        public string Company { get; set; } = "";
        /// <summary>
        /// Skipped by Newtonsoft.Json in both directions, so the logo is never written to JSON and
        /// is null after deserializing until set.
        /// </summary>
        [JsonIgnore]
        public Image CompanyImage { get; set; }
        public string Code { get; set; } = "";
        public string Store { get; set; } = "";
        public string Saler { get; set; } = "";
        public decimal Preferential { get; set; } = 0.00m;
        public decimal Deposit { get; set; } = 0.00m;
        public decimal Cash { get; set; } = 0.00m;
        public decimal Change { get; set; } = 0.00m;
        public string Address { get; set; } = "";
        public string Telephone { get; set; } = "";
        public string Remark { get; set; } = "";

        /// <summary>
        /// TotalPayment, Cash, Change, Deposit and the WeChat, Alipay and BankPay parts are stored
        /// separately; nothing here checks that they add up.
        /// </summary>
        public decimal TotalPayment { get; set; } = 0.00m;

        public decimal WeChat { get; set; } = 0.00m;

        public decimal Alipay { get; set; } = 0.00m;

        public decimal Payment { get; set; } = 0.00m;

        public decimal BankPay { get; set; } = 0.00m;

        public DateTime PrintDateTime { get; set; } = DateTime.Now;
    }

    public class StorageTicketProductInfo
    {
        public string No { get; set; } = "";
        public string Band { get; set; } = "";
        public string Commodity { get; set; } = "";
        public string Specs { get; set; } = "";
        public string Model { get; set; } = "";
        public int Qty { get; set; }
        public decimal RetailPrice { get; set; } = 0.00m;
        /// <summary>
        /// Stored, not derived from Qty, RetailPrice and RetailAgio.
        /// </summary>
        public decimal Amount { get; set; } = 0.00m;
        public decimal RetailAgio { get; set; } = 0.000m;
    }
}
