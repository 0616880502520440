/*
 * Requires implementers to expose two read-write strings, MerchantId and LogoUrl.
 */
namespace Pellelor.Interface
{
    /// <summary>
    /// 商户接口
    /// </summary>
    public interface IMerchant
    {
        string MerchantId { get; set; }

        string LogoUrl { get; set; }
    }
}
