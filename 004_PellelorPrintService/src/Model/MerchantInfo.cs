/*
 * Carries a merchant identifier and logo URL, both empty by default; UDP broadcast payloads are
 * deserialized into it.
 */
using TorsaZo.Interface;

namespace Pellelor.PrintService.Model
{
    public class MerchantInfo : IMerchant
    {
        /// <summary>
        /// 商户号
        /// </summary>
        public string MerchantId { get; set; } = "";

        /// <summary>
        /// Logo
        /// </summary>
        public string LogoUrl { get; set; } = "";
    }
}
