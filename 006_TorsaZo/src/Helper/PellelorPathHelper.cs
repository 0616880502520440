/*
 * Finds and reads a merchant's local cache in the cache folder next to the assembly. HasMerchant
 * checks for the merchant folder, and HasCache also requires cache.hm. GetCache relies on
 * HasCache, then DES-decrypts the file and deserializes its JSON into PellelorCache, returning
 * null on any failure. CompanyImagePath finds the logo file in the same folder, and ReadImage
 * loads it into a bitmap that no longer depends on the file. The static password array is filled
 * once and supplies the characters for the DES key and IV.
 */
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using TorsaZo.Class;
using TorsaZo.Interface;

namespace TorsaZo.Helper
{
    /// <summary>
    /// 打印服务读取客户端的商户缓存：客户端（与服务装在同一目录）把每个商户的设置写在
    /// .\cache\商户号\cache.hm（PellelorSerializeHelper.JsonSerialize，DES 加密的 JSON），
    /// Logo 存在同一文件夹，以 LogoUrl 的文件名命名
    /// </summary>
    public class PellelorPathHelper
    {
        /// <summary>
        /// Shared by all instances; GetCache picks the key and IV characters from it by index.
        /// </summary>
        private static char[] password;

        static PellelorPathHelper()
        {
            // 与客户端 PellelorSerializeHelper 相同的密钥材料与取法
            password = ("PLACEHOLDER_DES_KEY_MATERIAL").ToCharArray();
        }

        /// <summary>
        /// 程序所在目录
        /// </summary>
        public static string ApplicationPath
        {
            // Resolves paths from the assembly's location rather than the working directory, so
            // cache paths stay the same however the process is started.
            get { return Path.GetDirectoryName(typeof(PellelorPathHelper).Assembly.Location); }
        }

        /// <summary>
        /// 是否有该商户的本地缓存目录
        /// </summary>
        public bool HasMerchant(string merchantId)
        {
            // Null, empty or whitespace ids return false here, before Path.Combine runs, since
            // Path.Combine throws on null.
            if (string.IsNullOrWhiteSpace(merchantId))
            {
                return false;
            }
            return Directory.Exists(Path.Combine(ApplicationPath, "cache", merchantId));
        }

        /// <summary>
        /// 是否有该商户的设置缓存文件
        /// </summary>
        public bool HasCache(string merchantId)
        {
            return HasMerchant(merchantId) && File.Exists(Path.Combine(ApplicationPath, "cache", merchantId, "cache.hm"));
        }

        /// <summary>
        /// 读取商户的设置缓存，读不出时为 null
        /// </summary>
        public PellelorCache GetCache(string merchantId)
        {
            try
            {
                if (!HasCache(merchantId))
                {
                    return null;
                }
                using (FileStream fStream = new FileStream(Path.Combine(ApplicationPath, "cache", merchantId, "cache.hm"), FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    using (DESCryptoServiceProvider rDelet2 = new DESCryptoServiceProvider())
                    {
                        // DES takes an 8-byte key and an 8-byte IV. Each is built from 8
                        // characters chosen by index, so the array needs at least 17 characters or
                        // the catch below returns null.
                        rDelet2.Key = Encoding.ASCII.GetBytes(new string(new char[] { password[6], password[7], password[8], password[1], password[2], password[8], password[0], password[9], }));
                        rDelet2.IV = Encoding.ASCII.GetBytes(new string(new char[] { password[0], password[8], password[1], password[2], password[3], password[9], password[11], password[16], }));

                        using (CryptoStream cStream2 = new CryptoStream(fStream, rDelet2.CreateDecryptor(), CryptoStreamMode.Read))
                        {
                            StreamReader reader = new StreamReader(cStream2, Encoding.Default);
                            return JsonConvert.DeserializeObject<PellelorCache>(reader.ReadToEnd());
                        }
                    }
                }
            }
            catch
            {
                // Every failure is reported as null, the same as having no cache. This includes a
                // wrong key, bad padding, an unreadable file or invalid JSON.
                return null;
            }
        }

        /// <summary>
        /// 商户Logo的本地路径，没有时为空字符串
        /// </summary>
        public string CompanyImagePath(IMerchant merchant)
        {
            if (merchant == null || string.IsNullOrWhiteSpace(merchant.MerchantId) || string.IsNullOrWhiteSpace(merchant.LogoUrl))
            {
                return "";
            }
            // Only the file name part of LogoUrl is used, so img/logo.png becomes logo.png inside
            // the merchant's folder.
            var path = Path.Combine(ApplicationPath, "cache", merchant.MerchantId, Path.GetFileName(merchant.LogoUrl));
            return File.Exists(path) ? path : "";
        }

        /// <summary>
        /// 读取图片（不占用文件）
        /// </summary>
        public static Image ReadImage(string path)
        {
            using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
            {
                using (Image image = Image.FromStream(stream))
                {
                    // Copying into a new Bitmap lets the stream and the source image be disposed,
                    // because an image from FromStream needs its stream kept open. A missing or
                    // invalid file throws here.
                    return new Bitmap(image);
                }
            }
        }
    }
}
