/*
 * The ServiceException test is a cast with as, so subclasses count too; when showDetail is false
 * the detail pane gets an empty string.
 */
using System;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// 异常提示框：服务异常显示其提示与详细信息，其他异常显示消息与堆栈
    /// </summary>
    public class ExceptionHandler
    {
        public static void HandlerBoxX(Exception e, bool showDetail, string title)
        {
            ServiceException se = e as ServiceException;
            MessageBoxX.Show(se != null ? se.ErrMsg : e.Message, showDetail ? (se != null ? se.ErrInfo : e.ToString()) : "", title, MessageBoxIconX.Error);
        }
    }
}
