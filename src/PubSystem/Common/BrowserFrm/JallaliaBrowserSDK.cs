using System.Runtime.InteropServices;
using System;

namespace Com.Obvivio.PubSystem.Common.BrowserFrm
{
    /// <summary>
    /// JallaliaBrowser类库的C#封装类，以静态类的方式提供内嵌浏览功能
    /// </summary>
    public class JallaliaBrowserSDK
    {
        //查找窗口, 如果找不到返回0, 如果找到返回窗口句柄
        [DllImport("User32.dll", EntryPoint = "FindWindow", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        //http://msdn.microsoft.com/en-us/library/windows/desktop/ms683199%28v=vs.85%29.aspx
        //返回指定的进程模块的句柄。如果instance参数为NULL，则GetModuleHandle()返回Win32应用程序的文件映像的句柄。
        [DllImport("kernel32.dll", EntryPoint = "GetModuleHandle")]
        public static extern IntPtr GetModuleHandle(string lpModuleName);

        // 初始化浏览器内核, hInstance为应用程序句柄	
        [DllImport("Jallalia.Browser\\JallaliaBrowser.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int BrowserInitialize(IntPtr hInstance);

        // 创建浏览器控件, hWnd为父窗口句柄, 创建后浏览器控件将布满父窗口客户区. 请在BrowserInitialize()成功之后创建浏览器控件
        [DllImport("Jallalia.Browser\\JallaliaBrowser.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int BrowserCreate(IntPtr hWnd, byte[] url);

        // 在父窗口的WM_SIZE消息处理代码中调用本函数, 以调整浏览器控件布满父窗口客户区
        [DllImport("Jallalia.Browser\\JallaliaBrowser.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int BrowserResize(IntPtr hWnd);

        // 关闭浏览器内核, terminate为是否强行关闭浏览器
        // 强行关闭浏览器建议使用default no, 否则程序退出之后可能会有相关进程无法退出
        [DllImport("Jallalia.Browser\\JallaliaBrowser.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int BrowserShutdown(bool terminate);

        /// <summary>
        /// 浏览器导航到指定url
        /// </summary>
        /// <param name="url">url, 没有为空</param>
        [DllImport("Jallalia.Browser\\JallaliaBrowser.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void BrowserLoadUrl(IntPtr hWnd, byte[] url);
    }
}
