namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 其他收款单草稿
    /// </summary>
    public class GatheringIncreaseDraft : PaymentDraft
    {
    }
}
