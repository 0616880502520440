using System;

namespace Pellelor.Class
{
    public class PellelorTimeHelper
    {
        /// <summary>
        /// These eight 16-bit fields have to stay in this order, because the struct is passed by
        /// ref to the Kernel32 calls below.
        /// </summary>
        public struct SystemTime
        {
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            internal ushort year; //Specifies the current year. 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            internal ushort month; //Specifies the current month; January = 1, February = 2, and so on 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            internal ushort dayOfWeek; //Specifies the current day of the week; Sunday = 0, Monday = 1, and so on. 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            internal ushort day; //Specifies the current day of the month. 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            internal ushort hour; //Specifies the current hour. 
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            internal ushort minute; //Specifies the current minute.
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            internal ushort second; //Specifies the current second.
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U2)]
            internal ushort milliseconds; //Specifies the current millisecond
        }

        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        public static extern void GetLocalTime(ref SystemTime lpSystemTime);
        /// <summary>
        /// SetLocalTime returns false when the call fails, for example when the process lacks the
        /// right to change the clock.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("Kernel32.dll")]
        public static extern bool SetLocalTime(ref SystemTime lpSystemTime);
        /// <summary>
        /// 获取所安装操作系统平台的当前日期和时间
        /// </summary>
        /// <returns></returns>
        public DateTime getLocalTime()
        {
            SystemTime sysTime = new SystemTime();
            GetLocalTime(ref sysTime);
            // The returned DateTime has Kind Unspecified, even though it holds local time.
            return SystemTime2DateTime(sysTime);
        }
        /// <summary>
        /// 把操作系统的日期和时间设置为指定的时间
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public bool setLocalTime(DateTime dateTime)
        {
            try
            {
                SystemTime sysTime = DateTime2SystemTime(dateTime);
                // dayOfWeek is left at 0 by DateTime2SystemTime before this call.
                return SetLocalTime(ref sysTime);
            }
            catch
            {
                // Any exception is reported as false, in the same way as a failed Kernel32 call.
                return false;
            }
        }
        /// <summary>
        /// 将 SystemTime 对象转换成 System.DateTime 对象
        /// </summary>
        /// <param name="sysTime"></param>
        /// <returns></returns>
        public DateTime SystemTime2DateTime(SystemTime sysTime)
        {
            // If the fields are out of range for DateTime, for example month 0, the constructor
            // throws.
            return new DateTime((int)sysTime.year, (int)sysTime.month, (int)sysTime.day,
              (int)sysTime.hour, (int)sysTime.minute, (int)sysTime.second, (int)sysTime.milliseconds);

        }

        /// <summary>
        /// 将 System.DateTime 对象转换成 SystemTime 对象
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns></returns>
        public SystemTime DateTime2SystemTime(DateTime dateTime)
        {
            return new SystemTime
            {
                year = Convert.ToUInt16(dateTime.Year),
                month = Convert.ToUInt16(dateTime.Month),
                day = Convert.ToUInt16(dateTime.Day),
                hour = Convert.ToUInt16(dateTime.Hour),
                minute = Convert.ToUInt16(dateTime.Minute),
                second = Convert.ToUInt16(dateTime.Second),
                milliseconds =Convert.ToUInt16( dateTime.Millisecond),
            };
        }
    }
}
