/*
 * Maps the major and minor numbers of Environment.OSVersion onto the WindowsVersion enum.
 * StringEnumConverter serializes that enum to display names such as "Windows 7".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.Serialization;

namespace Pellelor.PrintService.Helper
{
    public class PellelorWindowsHelper
    {
        /// <summary>
        /// 获取Windows系统版本
        /// </summary>
        /// <returns>系统版本</returns>
        public WindowsVersion GetWindowsVersion()
        {
            // The checks run in order. 10.0, and 6.2 or higher, give Windows10; 6.1 gives
            // Windows7; 6.0 gives WindowsVista. For example, 6.1 fails the first two tests and
            // returns Windows7.
            var majorVersion = Environment.OSVersion.Version.Major;
            var minorVersion = Environment.OSVersion.Version.Minor;
            if (majorVersion == 10 && minorVersion == 0)
            {
                return WindowsVersion.Windows10;
            }
            if (majorVersion == 6 && minorVersion >= 2)
            {
                return WindowsVersion.Windows10;
            }
            if (majorVersion == 6 && minorVersion == 1)
            {
                return WindowsVersion.Windows7;
            }
            if (majorVersion == 6 && minorVersion == 0)
            {
                return WindowsVersion.WindowsVista;
            }

            // Any pair that matches none of the tests above, such as 5.1, reaches this fallback.
            return WindowsVersion.Windows8;
        }
    }

    /// <summary>
    /// Windows操作系统版本
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum WindowsVersion : int
    {
        [EnumMember(Value = "Windows Vista")]
        WindowsVista = 0,

        [EnumMember(Value = "Windows 7")]
        Windows7 = 1,

        [EnumMember(Value = "Windows 8")]
        Windows8 = 2,

        [EnumMember(Value = "Windows 10")]
        Windows10 = 3

    }
}
