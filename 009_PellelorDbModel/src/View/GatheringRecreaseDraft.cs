namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 收款退款单草稿
    /// </summary>
    public class GatheringRecreaseDraft : PaymentDraft
    {
    }
}
