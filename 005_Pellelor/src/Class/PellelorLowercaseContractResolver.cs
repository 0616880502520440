/*
 * Json.NET contract resolver that lowercases every property name, so MerchantId is written as
 * merchantid.
 */
using Newtonsoft.Json.Serialization;

namespace Pellelor.Class
{
    public class PellelorLowercaseContractResolver : DefaultContractResolver
    {
        protected override string ResolvePropertyName(string propertyName)
        {
            return propertyName.ToLower();
        }
    }
}
