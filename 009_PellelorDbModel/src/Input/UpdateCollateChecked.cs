/*
 * Identifies one business order by its id and PellelorOrderType, for a collate check update.
 */
using Pellelor.Enums;

namespace Pellelor.Db.Model.Input
{
    public class UpdateCollateChecked
    {
        /// <summary>
        /// 来往订单编号
        /// </summary>
        public long OrderId { get; set; }

        /// <summary>
        /// 来往订单类型
        /// </summary>
        public PellelorOrderType OrderType { get; set; }
    }
}
