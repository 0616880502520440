/*
 * Reads the machine name and the first IP-enabled adapter's MAC address once, in the static
 * constructor, and exposes them through instance properties along with a Windows version lookup.
 */
namespace Pellelor.Helper {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Management;
	using Pellelor.Enums;

	public class PellelorWindowsHelper {

		#region"属性"
		private static string machineName;
		private static string macAddress;
		#endregion


		static PellelorWindowsHelper() {
			machineName = "";
			macAddress = "";

			machineName = Environment.MachineName;

			var macs = GetMacAddress();
			// Takes the first address WMI listed and removes its colons; with no adapter or a WMI
			// failure the value is an empty string.
			macAddress = (macs.FirstOrDefault() ?? "").Replace(":", "");
		}

		private static List<String> GetMacAddress() {
			var mac = new List<string>();

			try {
				//用指定类名初始化类实例
				var mc = new ManagementClass("Win32_NetworkAdapterConfiguration");

				string address = "";
				ManagementObjectCollection moc = mc.GetInstances();
				foreach(ManagementObject mo in moc) {
					// Only adapters with IP enabled are collected; any WMI exception returns what
					// was gathered so far, possibly nothing.
					if((Boolean)mo["IPEnabled"]) {
						address = mo["MacAddress"].ToString();
						mac.Add(address);
					}
				}
			}
			catch {
			}

			return mac;
		}





		/// <summary>
		/// 获取mac地址
		/// </summary>
		/// <returns></returns>
		public string MacAddress {
			get {
				return macAddress;
			}
		}

		/// <summary>
		/// 获取电脑名
		/// </summary>
		public string MachineName {
			get {
				return machineName;
			}
		}

		/// <summary>
		/// 获取签名
		/// </summary>
		/// <returns></returns>
		public string Signature() {
			return "YOUR_SIGNATURE";
		}




		/// <summary>
		/// 返回windows 的版本 
		/// </summary>
		/// <returns></returns>
		public WindowsVersion GetWindowsVersion() {
			// Maps the OS major and minor version to the enum: 10.0 or 6.2 and above give
			// Windows10, 6.1 gives Windows7, 6.0 gives WindowsVista, and any other pair gives
			// Windows8.
			int OSVersionMajor = System.Environment.OSVersion.Version.Major;
			int OSVersionMinor = System.Environment.OSVersion.Version.Minor;
			if(OSVersionMajor == 10 && OSVersionMinor == 0) {
				return WindowsVersion.Windows10;
            }
			else if(OSVersionMajor == 6 && OSVersionMinor >= 2) {
				return WindowsVersion.Windows10;
			}
			else if(OSVersionMajor == 6 && OSVersionMinor == 1) {
				return WindowsVersion.Windows7;
			}
			else if(OSVersionMajor == 6 && OSVersionMinor == 0) {
				return WindowsVersion.WindowsVista;
			}
			return WindowsVersion.Windows8;
		}
	}
}
