using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	/// <summary>
	/// 作废订单
	/// </summary>
	public class DeleteOrder : BaseDelete<long>
	{
		/// <summary>
		/// State defaults to Canel (取消), and InvalidOrder inherits this same default.
		/// </summary>
		public PellelorOrderState State { get; set; } = PellelorOrderState.Canel;
	}
}
