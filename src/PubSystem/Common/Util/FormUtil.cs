/*
 * Declares callback delegates for refreshing forms and passing values between them, a SYSTEMTIME
 * struct of eight 16-bit fields, and an encrypt/decrypt mode enum.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Collections;
using System.Data.OracleClient;
using Com.Obvivio.PubSystem.Common;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 科室选择后草图切换前确认刷新委托
    /// </summary>
    public delegate void RefreshHandler();
    /// <summary>
    /// Refresh callbacks that take a payload: a single string here, an ArrayList in
    /// RefreshHandler3.
    /// </summary>
    public delegate void RefreshHandler2(string para);
    public delegate void RefreshHandler3(ArrayList list);
    /// <summary>
    /// 用以处理窗体之间传值
    /// </summary>
    public delegate bool RefreshHandler4(string para1, string para2);//返回传值成功标志
    /// <summary>
    /// 选择工作对象后响应函数
    /// </summary>
    /// <param name="ghh000">挂号号</param>
    public delegate void OutpatientHandler(string ghh000);

    public delegate void SaveQuoteHandler();
    public delegate void zlEventHnadler(ArrayList list);
    public delegate void zlcxEventHnadler(string zlxmid);

    /// <summary>
    /// 系统时间
    /// </summary>
    public struct SYSTEMTIME
    {
        /// <summary>
        /// The field order and ushort width mirror the Win32 SYSTEMTIME layout, so keep both
        /// unchanged if the struct is passed to native time APIs.
        /// </summary>
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMilliseconds;
    }

    /// <summary>
    /// 加解密模式
    /// </summary>
    internal enum TDesMode
    {
        /// <summary>
        /// dmEncry is 0 and dmDecry is 1; because the enum is internal, only this assembly can use
        /// it.
        /// </summary>
        dmEncry = 0,
        dmDecry = 1
    }
}
