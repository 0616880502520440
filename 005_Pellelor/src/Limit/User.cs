/*
 * Holds the signed-in user's identity, company and display settings, and derives cache folders
 * from MerchantIdentification and UserIdentification under a relative cache directory, with the
 * user folder placed inside the company folder. Setting MerchantLogoUrl loads the company logo,
 * reading it from the company cache folder when a file with the URL's file name is there and
 * otherwise starting an asynchronous download that saves the image into that folder once it
 * arrives.
 */
using Pellelor.Helper;
using Pellelor.Limit;
using Newtonsoft.Json;
using System;
using System.Drawing;

namespace Pellelor.Limit
{
    public class User
    {
        /// <summary>
        /// 当前用户的部门Id
        /// </summary>
        public int DepartmentId { get; set; }

        /// <summary>
        /// 获取用户的独立缓存位置
        /// </summary>
        public string UserPath
        {
            get
            {
                // Path.Combine joins the parts in order, so this per-user folder sits inside the
                // folder that MerchantPath returns for the same company.
                return System.IO.Path.Combine(@".\\cache", MerchantIdentification, UserIdentification);
            }
        }
        /// <summary>
        /// 获取企业的独立缓存位置
        /// </summary>
        public string MerchantPath
        {
            get
            {
                return System.IO.Path.Combine(@".\\cache", MerchantIdentification);
            }
        }


        /// <summary>
        /// 获取企业下Account的缓存位置
        /// </summary>
        public string MerchantPersonnelPath
        {
            get { return System.IO.Path.Combine(@".\\cache", MerchantIdentification, "account"); }
        }

        /// <summary>
        /// 授权码路径
        /// </summary>
        public string CachePath
        {
            // The file sits directly in the company folder, so every user of the same company
            // resolves to one shared file.
            get { return System.IO.Path.Combine(MerchantPath, "cache.hm"); }
        }

        /// <summary>
        /// 企业Logo
        /// </summary>
        public Image MerchantLogo
        {
            get
            {
                // Only the MerchantLogoUrl setter and its download callback change this value, and
                // the callback can run later, so reading it right after setting the URL can still
                // return the previous image or null.
                return merchantLogo;
            }
        }


        /// <summary>
        /// 用户名称
        /// </summary>
        public string UserName { get; set; } = "";

        /// <summary>
        /// 公司名
        /// </summary>
        public string Company { get; set; } = "";

        /// <summary>
        /// 职位
        /// </summary>
        public string Department { get; set; } = "";

        /// <summary>
        /// 用户头像
        /// </summary>
        public string ImageUrl { get; set; } = "";

        /// <summary>
        /// 企业Logo
        /// </summary>
        public string MerchantLogoUrl
        {
            get
            {
                return merchantLogoUrl;
            }
            set
            {
                // The URL is stored before the logo is resolved, so the getter returns the new URL
                // even while a download is pending; on the download path MerchantLogo keeps its
                // previous image until the callback replaces it.
                merchantLogoUrl = value;
                //判断当前Logo是否存在
                if (!string.IsNullOrWhiteSpace(merchantLogoUrl))
                {
                    //如果存在直接从本地缓存中读取
                    if (System.IO.File.Exists(System.IO.Path.Combine(MerchantPath, System.IO.Path.GetFileName(merchantLogoUrl))))
                    {
                        // The cache file name is only the last segment of the URL, so two URLs
                        // ending in the same file name share one cached image.
                        merchantLogo = new Bitmap(PellelorGraphicHelper.Read(System.IO.Path.Combine(MerchantPath, System.IO.Path.GetFileName(merchantLogoUrl))));
                    }
                    //如果不存在,则异步从服务器下载
                    else
                    {
                        PellelorDownLoadHelper helper = new PellelorDownLoadHelper();
                        // Each "~" in the URL is replaced with the prefix from
                        // ImagePath.HttpsHeader(); string.Replace changes every occurrence, not
                        // only a leading one.
                        helper.LoadImageAsync(merchantLogoUrl.Replace("~", Pellelor.Const.ImagePath.HttpsHeader()), (x) =>
                        {
                            // Runs when the download finishes; a null result clears the logo and
                            // nothing is saved.
                            merchantLogo = (Bitmap)x;
                            if (merchantLogo != null)
                            {
                                // The company folder may not exist yet on the first save, so it is
                                // created before writing.
                                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(System.IO.Path.Combine(MerchantPath, System.IO.Path.GetFileName(merchantLogoUrl)))))
                                {
                                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.Combine(MerchantPath, System.IO.Path.GetFileName(merchantLogoUrl))));
                                }
                                // The file is saved under the same name that the cache check above
                                // looks for, so the next time this URL is set the logo is read
                                // locally.
                                merchantLogo.Save(System.IO.Path.Combine(MerchantPath, System.IO.Path.GetFileName(merchantLogoUrl)));
                            }

                        });
                    }
                }
                else
                {
                    // A null, empty or whitespace-only URL drops the logo at once, without any
                    // file or network access.
                    merchantLogo = null;
                }
            }
        }


        /// <summary>
        /// 个人二维码
        /// </summary>
        public string QrCode { get; set; } = "";

        /// <summary>
        /// 企业名
        /// </summary>
        public string Merchant { get; set; } = "";

        /// <summary>
        /// 是否是老板
        /// </summary>
        public bool IsBoss { get; set; }

        /// <summary>
        /// 是否开启进销存系统，在这个系统下该物品是否需要 true:需要 false：不需要
        /// </summary>
        public bool AllowStorage { get; set; }

        /// <summary>
        /// 金额小数保留位数
        /// </summary>
        public byte Enob { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime Date { get; set; } = DateTime.Now;

        /// <summary>
        /// 企业唯一ID
        /// </summary>
        public string MerchantIdentification { get; set; } = "";

        /// <summary>
        /// 用户唯一ID
        /// </summary>
        public string UserIdentification { get; set; } = "";

        /// <summary>
        /// Backing field for MerchantLogoUrl; because it starts empty, MerchantLogo stays null
        /// until a URL is assigned through the setter.
        /// </summary>
        private string merchantLogoUrl = "";

        /// <summary>
        /// 企业Logo
        /// 服务器路径，和本机缓存路径
        /// </summary>
        private Image merchantLogo;

    }
}
