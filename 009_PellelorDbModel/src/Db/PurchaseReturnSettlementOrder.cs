using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 采购退货结算单
    /// </summary>
    public class PurchaseReturnSettlementOrder : BaseOrder
    {
    }
}
