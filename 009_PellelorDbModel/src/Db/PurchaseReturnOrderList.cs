using Pellelor.Db.Model.Base.Order;

namespace Pellelor.Db.Model.Db
{
    /// <summary>
    /// 采购退货单明细
    /// </summary>
    public class PurchaseReturnOrderList : BaseOrderList
    {
    }
}
