/*
 * A login-result view model holding the signed-in user's profile, company details and permission
 * flags. The two image URLs store the raw value in their setter and rewrite it on every read, so
 * serializing with Newtonsoft.Json emits the expanded form. The JSON attribute renames only the
 * merchant logo, as "companylogourl".
 */
using Newtonsoft.Json;
using System;

namespace Pellelor.Db.Model.View
{
    public class LoginInfo
    {
        private string imageUrl = string.Empty;
        /// <summary>
        /// Every "~" in the stored text, not just a leading one, is replaced with the prefix from
        /// Const.ImagePath.HttpsHeader() on each read. Reading the value and setting it back
        /// applies that prefix again.
        /// </summary>
        public string ImageUrl { get => imageUrl.Replace("~", Const.ImagePath.HttpsHeader()); set => imageUrl = value; }
        public string UserName { get; set; } = string.Empty;
        public int DepartmentId { get; set; }
        public string Sex { get; set; } = string.Empty;
        public string Company { get; set; } = string.Empty;
        public string Department { get; set; } = string.Empty;
        public string Duty { get; set; } = string.Empty;
        public string QrCode { get; set; } = string.Empty;

        [JsonProperty("companylogourl")]
        public string MerchantLogoUrl { get => merchantLogoUrl.Replace("~", Const.ImagePath.HttpsHeader()); set => merchantLogoUrl = value; }

        /// <summary>
        /// This defaults to the local time at construction, not at login or serialization.
        /// </summary>
        public DateTime Date { get; set; } = DateTime.Now;
        public bool IsBoss { get; set; }
        public bool AllowStorage { get; set; }
        public string MerchantIdentification { get; set; } = string.Empty;
        public string UserIdentification { get; set; } = string.Empty;
        public string Limit { get; set; } = string.Empty;
        public int LimitId { get; set; }
        public byte Enob { get; set; }
        private string merchantLogoUrl = string.Empty;
    }
}
