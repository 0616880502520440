/*
 * All four gathering types inherit the PaymentRecrease header and row types unchanged and add no
 * members.
 */
namespace TorsaZo.Data
{
    public class GatheringIncreaseInfo : PaymentRecreaseInfo
    {
    }

    public class GatheringIncreaseListInfo : PaymentRecreaseListInfo
    {
    }

    public class GatheringRecreaseInfo : PaymentRecreaseInfo
    {
    }

    public class GatheringRecreaseListInfo : PaymentRecreaseListInfo
    {
    }
}
