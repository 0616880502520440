/*
 * The capital increase header adds department, subject and amount to BaseOrder, and its list type
 * has no members. The Recrease types inherit both unchanged.
 */
namespace TorsaZo.Data
{
    public class CapitalIncreaseInfo : TorsaZo.Base.BaseOrder
    {
        public string Department { get; set; } = "";
        public string Subject { get; set; } = "";
        public decimal Amount { get; set; } = 0.00m;
    }

    public class CapitalIncreaseListInfo
    {
    }

    public class CapitalRecreaseInfo : CapitalIncreaseInfo
    {
    }

    public class CapitalRecreaseListInfo : CapitalIncreaseListInfo
    {
    }
}
