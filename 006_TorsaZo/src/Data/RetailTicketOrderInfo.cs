/*
 * The header of a printed retail ticket: company, store, saler, contact details and every payment
 * figure, including the cash tendered and the change. Newtonsoft.Json attributes decide which
 * members are serialised.
 */
using System;
using Newtonsoft.Json;

namespace TorsaZo.Data
{
    public class RetailTicketOrderInfo
    {
		public string Company { get; set; } = "";
		public string Code { get; set; } = "";
		public string Store { get; set; } = "";
		public string Saler { get; set; } = "";
		public decimal Preferential { get; set; } = 0.00M;
		public decimal Deposit { get; set; } = 0.00M;
		public decimal Cash { get; set; } = 0.00M;
		public decimal Change { get; set; } = 0.00M;
		public string Address { get; set; } = "";
		public string Telephone { get; set; } = "";
		public string Remark { get; set; } = "";
		public decimal TotalPayment { get; set; } = 0.00M;
		/// <summary>
		/// Json.NET skips this member, so a serialised ticket carries no logo and a deserialised
		/// one has CompanyImage null.
		/// </summary>
		[JsonIgnore]
		public System.Drawing.Image CompanyImage { get; set; }
		public decimal WeChat { get; set; } = 0.00M;
		public decimal Alipay { get; set; } = 0.00M;
		public decimal Payment { get; set; } = 0.00M;
		public decimal BankPay { get; set; } = 0.00M;
		public int WorkId { get; set; }
		public decimal Paymented { get; set; } = 0.00M;
		/// <summary>
		/// Set to local time when the object is created. Deserialising JSON that contains
		/// PrintDateTime overwrites it.
		/// </summary>
		public DateTime PrintDateTime { get; set; } = DateTime.Now;
	}
}
