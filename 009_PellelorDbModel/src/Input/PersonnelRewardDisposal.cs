using System;
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	/// <summary>
	/// DisposalDate takes the local time at construction, while Id and Amount default to 0. Code
	/// and TimeStamp stay null unless sent.
	/// </summary>
	public class PersonnelRewardDisposal
	{
        /// <summary>
        /// Id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 上报统一流水号
        /// </summary>
        public string Code { get; set; }

		/// <summary>
		///     上报时的backtimestamp
		/// </summary>
		public byte[] TimeStamp { get; set; }

        /// <summary>
		/// 奖惩类型，进出
		/// </summary>
		public PellelorRewardType RewardType { get; set; }

        /// <summary>
		/// 处理类型，支出、转款
		/// </summary>
		public PellelorDisposalType DisposalType{ get; set; }

        /// <summary>
        /// 处理日期
        /// </summary>
        public DateTime DisposalDate { get; set; } = DateTime.Now;

        /// <summary>
        /// 处理金额
        /// </summary>
        public decimal Amount { get; set; }

		/// <summary>
		/// The income and expense parts have no initializers, so any part the request omits stays
		/// null.
		/// </summary>
		public IncomeOrder IncomeOrder { get; set; }
		public IncomeOrderList IncomeOrderList { get; set; }
		public ExpenseOrder ExpenseOrder { get; set; }
		public ExpenseOrderList ExpenseOrderList { get; set; }
	}
}
