/*
 * Simple IMerchant implementation that carries a logo URL and a merchant id, both empty by
 * default.
 */
using Pellelor.Interface;

namespace Pellelor.Class
{
    public class MerchantInfo:IMerchant
    {
        public string LogoUrl { get; set; } = "";
        public string MerchantId { get; set; } = "";
    }
}
