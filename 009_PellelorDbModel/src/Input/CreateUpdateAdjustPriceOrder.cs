/*
 * Carries an adjust-price order, its current and prior line lists, and an action value. The three
 * reference properties are created empty, while Action is not initialised and starts at the enum
 * value 0.
 */
using System.Collections.Generic;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class CreateUpdateAdjustPriceOrder
	{
		/// <summary>
		///     调价操作类型
		/// </summary>
		public PellelorOrderAction Action { get; set; }

		/// <summary>
		///     调价单
		/// </summary>
		public AdjustPriceOrder Order { get; set; } = new AdjustPriceOrder();

		/// <summary>
		///     调价单产品钢材
		/// </summary>
		public List<AdjustPriceOrderList> OrderList { get; set; } = new List<AdjustPriceOrderList>();

		/// <summary>
		///     旧调价单
		/// </summary>
		public List<AdjustPriceOrderList> OldOrderList { get; set; } = new List<AdjustPriceOrderList>();
	}
}
