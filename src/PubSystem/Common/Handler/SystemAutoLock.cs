/*
 * Reports idle time, meaning the milliseconds since the last keyboard or mouse input, through the
 * Windows GetLastInputInfo call.
 */
using System;
using System.Runtime.InteropServices;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    public class SystemAutoLock
    {
        [DllImport("user32.dll")]
        static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);
        struct LASTINPUTINFO
        {
            [MarshalAs(UnmanagedType.U4)]
            public int cbSize;
            [MarshalAs(UnmanagedType.U4)]
            public uint dwTime;
        }
        /// <summary>
        /// 获取自该计算机启动后，用户最后一次输入的时间
        /// </summary>
        /// <returns></returns>
        public long GetLastInputTime()
        {
            LASTINPUTINFO vLastInputInfo = new LASTINPUTINFO();
            // cbSize must be set before the call. A failed call returns 0, the same value as no
            // idle time.
            vLastInputInfo.cbSize = Marshal.SizeOf(vLastInputInfo);
            // Both counters wrap after about 49.7 days, and the unchecked uint subtraction still
            // gives the gap; for example, tick 5 minus dwTime 4294967290 yields 11.
            if (!GetLastInputInfo(ref vLastInputInfo))
                return 0;
            else
                return unchecked((uint)Environment.TickCount - vLastInputInfo.dwTime);
        }
    }
}
