using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// 消息框样式
    /// </summary>
    public enum MessageBoxIconX {
        /// <summary>
        /// 错误
        /// </summary>
        Error,
        /// <summary>
        /// 发现
        /// </summary>
        Find,
        /// <summary>
        /// 禁用
        /// </summary>
        Forbidden,
        /// <summary>
        /// 帮助
        /// </summary>
        Help,
        /// <summary>
        /// 信息
        /// </summary>
        Info,
        /// <summary>
        /// 提示
        /// </summary>
        Tips,
        /// <summary>
        /// 预警
        /// </summary>
        Warning
    }
}
