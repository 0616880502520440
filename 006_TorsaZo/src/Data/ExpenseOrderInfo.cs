/*
 * The expense header extends PaymentRecreaseInfo with a gathering amount and a subject. The income
 * types inherit the expense types without adding anything.
 */
namespace TorsaZo.Data
{
    public class ExpenseOrderInfo : PaymentRecreaseInfo
    {
        public decimal Gathering { get; set; } = 0.00m;
        public string Subject { get; set; } = "";
    }

    public class ExpenseOrderListInfo : PaymentListInfo
    {
    }

    public class IncomeOrderInfo : ExpenseOrderInfo
    {
    }

    public class IncomeOrderListInfo : ExpenseOrderListInfo
    {
    }
}
