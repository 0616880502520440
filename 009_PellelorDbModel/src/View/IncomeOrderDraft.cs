namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 收入单草稿
    /// </summary>
    public class IncomeOrderDraft : PaymentDraft
    {
    }
}
