/*
 * Carries an array of product code ids and one down dealer id. The array starts null.
 */
using Pellelor.Db.Model.Base.Others;
using Pellelor.Db.Model.Db;
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
	public class GetTradeReturnPrcie
	{
        public long[] ProductCodeId { get; set; }
        public int DownDealerId { get; set; }

	}
}
