using System.Collections.Generic;
using Pellelor.Db.Model.View;
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
	/// <summary>
	/// Order, OrderList and Trail start non-null. RetailOrderTimeStamp stays null and
	/// ActionDepartmentId stays 0 unless the caller sets them.
	/// </summary>
	public class CreateSupprotOrder
	{
        /// <summary>
        /// 需求部门，取对方的
        /// </summary>
        public int ActionDepartmentId { get; set; }

        /// <summary>
        /// 要求顾客需求单controller的时间戳
        /// </summary>
        public byte[] RetailOrderTimeStamp { get; set; }

        /// <summary>
		///     售后服务新装单
		/// </summary>
		public SupportOrderInfo Order { get; set; } = new SupportOrderInfo();

		/// <summary>
		///     售后服务新装单详细
		/// </summary>
		public List<SupportOrderListInfo> OrderList { get; set; } = new List<SupportOrderListInfo>();

		/// <summary>
		/// 添加装机轨迹数据
		/// </summary>
		public SupportTrail Trail { get; set; } = new SupportTrail();
    }
}
