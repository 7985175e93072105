/*
 * Exposes three stdcall entry points of the native pdClient.dll to managed code and keeps one
 * CardreadHandler shared by the class. It extends SystemUtil, from which secondPath comes.
 */
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.common;
using com.obvivio.his.model.dto;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class KlyyUtil : SystemUtil
    {
        private static CardreadHandler handler = new CardreadHandler();
        string dllName = Application.StartupPath + secondPath + @"\pdClient.dll";

        /// <summary>
        /// String arguments use the DllImport default marshalling, which is ANSI.
        /// </summary>
        [DllImport("pdClient.dll", EntryPoint = "KL_pdCeller", CallingConvention = CallingConvention.StdCall)]
        public static extern void KL_pdCeller(string xkh000);

        [DllImport("pdClient.dll", EntryPoint = "KL_YYClient", CallingConvention = CallingConvention.StdCall)]
        public static extern int KL_YYClient(string xkh000, IntPtr handle);

        [DllImport("pdClient.dll", EntryPoint = "KL_YYRunQuery", CallingConvention = CallingConvention.StdCall)]
        public static extern void KL_YYRunQuery(string xkh000);
    }
}
