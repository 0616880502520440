/*
 * Bundles a new score order header with one ScoreOrderList detail, both created up front so
 * neither starts null.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建积分单
    /// </summary>
    public class CreateScoreOrder
    {
        public ScoreOrder Order { get; set; } = new ScoreOrder();
        public ScoreOrderList OrderList { get; set; } = new ScoreOrderList();
    }
}
