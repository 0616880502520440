/*
 * Adds nothing to PaymentListInfo, and PaymentIncreaseListInfo derives from it unchanged.
 */
namespace TorsaZo.Data
{
    public class PaymentRecreaseListInfo : PaymentListInfo
    {
    }
}
