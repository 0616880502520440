/*
 * Contract for objects that expose a settable merchant id and logo URL string.
 */
namespace TorsaZo.Interface
{
    /// <summary>
    /// 商户信息
    /// </summary>
    public interface IMerchant
    {
        string MerchantId { get; set; }

        string LogoUrl { get; set; }
    }
}
