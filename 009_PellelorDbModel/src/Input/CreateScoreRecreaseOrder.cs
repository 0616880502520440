/*
 * Pairs a score decrease order header with one ScoreOrderList detail; each property starts as a
 * fresh instance, so neither is null.
 */
using Pellelor.Db.Model.Db;

namespace Pellelor.Db.Model.Input
{
    /// <summary>
    /// 新建积分扣减单
    /// </summary>
    public class CreateScoreRecreaseOrder
    {
        public ScoreRecreaseOrder Order { get; set; } = new ScoreRecreaseOrder();
        public ScoreOrderList OrderList { get; set; } = new ScoreOrderList();
    }
}
