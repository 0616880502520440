namespace Pellelor.Db.Model.View
{
    /// <summary>
    /// 费用单草稿
    /// </summary>
    public class ExpenseOrderDraft : PaymentDraft
    {
    }
}
