/*
 * Adds no members, so it carries exactly the fields of PaymentRecreaseInfo.
 */
namespace TorsaZo.Data
{
	public class PaymentIncreaseInfo: PaymentRecreaseInfo
    {
    }
}
