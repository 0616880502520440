/*
 * An empty subclass of PaymentRecreaseListInfo, so it carries the same payment line fields.
 */
namespace TorsaZo.Data
{
    public class PaymentIncreaseListInfo : PaymentRecreaseListInfo
    {
    }
}
