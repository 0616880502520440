/*
 * Builds local paths for product images and their thumbnails under a cache root on the last local
 * disk, and moves or deletes those files. The static constructor queries WMI once for drives;
 * Root, the URL converters and DeleteAsync all derive from that list, while ProductImageFolder
 * also uses the merchant and date passed to the constructor. A thumbnail path is the image path
 * with "_thumb" before the extension, and the static helpers convert both ways.
 */
namespace Pellelor.Helper {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Management;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Pellelor.Const;
    using Microsoft.Win32;

    public class PellelorPathHelper {
		/// <summary>
		/// 读注册表
		/// </summary>
		/// <param name="root"></param>
		/// <param name="subKey"></param>
		/// <param name="valueName"></param>
		/// <returns></returns>
		public static string GetRegValue(RegistryKey root, string subKey, string valueName) {
			// Opened read-only; a missing key or value gives an empty string rather than null.
			var regElement = root.OpenSubKey(subKey, false);
			if(regElement == null) {
				return "";
			}
			var value = regElement.GetValue(valueName);
			if(value == null) {
				return "";
			}
			return value.ToString();
		}

		static PellelorPathHelper() {
			// Runs once before first use; GetDrives always returns at least one entry, so Root's
			// Last() has a drive.
			drives = GetDrives();
		}

		/// <summary>
		/// 文件夹根目录
		/// </summary>
		protected string Root {
			get {
				// With local disks C: and D:, Root is D:\PellelorCache.
				return drives.Last() + @"\PellelorCache";
			}
		}

		protected virtual string MerchantIdentification {
			get {
				return merchantIdentification;
			}
		}

		protected virtual DateTime Date {
			get {
				return date;
			}
		}


		public PellelorPathHelper(string merchantIdentification, DateTime date) {
			this.merchantIdentification = merchantIdentification;
			this.date = date;
		}

		/// <summary>
		/// Leaves the merchant null and the date at its default value.
		/// </summary>
		public PellelorPathHelper() {

		}


		/// <summary>
		/// 是否有商户本地图片库
		/// </summary>
		/// <param name="merchantId"></param>
		/// <returns></returns>
		public bool HasMerchant(string merchantId) {
			if(string.IsNullOrWhiteSpace(merchantId)) {
				return false;
			}
			// Looks under the application's own cache folder, not under Root.
			return Directory.Exists(Path.Combine(Application.StartupPath, @"cache", merchantId));
		}


		/// <summary>
		/// 本地商品图片存储路径
		/// </summary>
		public virtual string ProductImageFolder {
			get {
				// Layout is Root\merchant\year\month\yyyy-MM-dd, with the month folder unpadded
				// and the last folder zero-padded.
				return Path.Combine(Root, MerchantIdentification + @"\" + Date.Year + @"\" + date.Month + @"\" + date.ToString("yyyy-MM-dd"));
			}
		}


		/// <summary>
		/// 商品图片url地址转本地地址
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public virtual string ProductUrlToLocalPath(string url) {
			if(string.IsNullOrWhiteSpace(url)) {
				return "";
			}

			// Strips the site prefix and turns slashes into backslashes:
			// "~/Images/Product/a/b.jpg" becomes Root\a\b.jpg.
			return Path.Combine(Root, url.Replace("~/Images/Product/", "").Replace("/", "\\"));
		}

		/// <summary>
		/// 商品图片url地址转本地缩略图地址
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public virtual string ProductUrlToLocalThumbPath(string url) {
			if(string.IsNullOrWhiteSpace(url)) {
				return "";
			}

			var path = Path.Combine(Root, url.Replace("~/Images/Product/", "").Replace("/", "\\"));

			// Same mapping plus "_thumb" before the extension, so the example above gives
			// Root\a\b_thumb.jpg.
			return Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_thumb" + Path.GetExtension(path));
		}

		/// <summary>
		/// 图片地址转缩略图地址
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		public static string GetLocalThumbPath(string path) {
			if(string.IsNullOrWhiteSpace(path)) {
				return "";
			}
			return Path.Combine(Path.GetDirectoryName(path), Path.GetFileNameWithoutExtension(path) + "_thumb" + Path.GetExtension(path));
		}

		/// <summary>
		/// 缩略图路径地址转图片地址
		/// </summary>
		/// <param name="thumbPath"></param>
		/// <returns></returns>
		public static string LocalThumbPathToPath(string thumbPath) {
			if(string.IsNullOrWhiteSpace(thumbPath)) {
				return "";
			}
			// Removes every "_thumb" in any letter case and anywhere in the path, folder names
			// included.
			return Regex.Replace(thumbPath, @"_thumb", "", RegexOptions.IgnoreCase);
		}

		private static string[] GetDrives() {
			var result = new List<string>();
			try {
				using(var searcher = new ManagementObjectSearcher("select  *  from  win32_logicaldisk ")) {
					using(var Drivers = searcher.Get()) {
						foreach(ManagementObject manObj in Drivers) {
							// Keeps only DriveType 3, the WMI code for a local disk; DeviceID is
							// the drive letter with its colon, such as C:.
							if(int.Parse(manObj["DriveType"].ToString()) != 3) {
								continue;
							}

							result.Add(manObj["DeviceID"].ToString());
						}
					}
				}
			}
			catch(Exception) {
				// No WMI (Mono): the cache goes under the temp folder.
			}
			if(result.Count == 0) {
				// Fallback when WMI fails or finds no local disk; trimming the trailing separator
				// keeps Root's "\PellelorCache" suffix from doubling it.
				result.Add(Path.GetTempPath().TrimEnd('\\', '/'));
			}
			return result.ToArray();
		}

		/// <summary>
		/// 修改图片地址
		/// </summary>
		/// <param name="srcPath"></param>
		/// <param name="destPath"></param>
		/// <returns></returns>
		public virtual bool ChangedFileName(string srcPath, string destPath) {

			if(!File.Exists(srcPath)) {
				return false;
			}

			var file = new FileInfo(srcPath);
			// FileInfo.MoveTo throws IOException when destPath already exists; only a missing
			// source returns false.
			file.MoveTo(destPath);
			return true;
		}

		/// <summary>
		/// 返回完整路径
		/// </summary>
		/// <param name="url"></param>
		/// <returns></returns>
		public static string GetFullUrl(string url) {
			// Replaces every "~" with the prefix from ImagePath.HttpsHeader(); a null url throws
			// NullReferenceException.
			return url.Replace("~", ImagePath.HttpsHeader());
		}
		#region"属性"
		private static string[] drives;
		private string merchantIdentification;
		private DateTime date;
		#endregion


		#region"操作"

		/// <summary>
		/// async void, so callers get no completion signal; each URL's image and thumbnail are
		/// deleted on a thread-pool thread.
		/// </summary>
		public async void DeleteAsync(string[] urls) {
			await Task.Run(() => {
				foreach(var url in urls) {
					// The try sits inside the loop, so an IO or access error skips only the
					// current URL.
					try {
					var path = ProductUrlToLocalPath(url);

					if(File.Exists(path)) {
						File.Delete(path);
					}

					var thumbPath = ProductUrlToLocalThumbPath(url);

					if(File.Exists(thumbPath)) {
						File.Delete(thumbPath);
					}
					}
					catch(IOException) {
					}
					catch(UnauthorizedAccessException) {
					}
				}
			});
		}
		#endregion
	}
}
