namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 调拨申请单草稿
    /// </summary>
    public class DeliveryOrderDraft : RequisitionOrderDraft
    {
    }
}
