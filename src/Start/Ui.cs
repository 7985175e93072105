/*
 * Runs user actions so that their exceptions become message boxes titled with the owning form's
 * text. It also builds buttons whose clicks go through that same wrapper, so a button's action
 * never lets an exception escape its click handler.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 启动程序各窗口共用：带出错提示的按钮
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// 执行操作；业务提示（CustomedException）用消息框，服务与其他异常用 MessageBoxX 显示详细信息
        /// </summary>
        public static void Run(Form owner, Action action)
        {
            // Catch order matters: the two specific exception types must come before Exception. A
            // CustomedException shows only its message, with no details.
            try
            {
                action();
            }
            catch (CustomedException ex)
            {
                MessageBox.Show(ex.Message, owner.Text);
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, owner.Text, MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), owner.Text, MessageBoxIconX.Error);
            }
        }

        public static Button Button(Form owner, string text, int left, int top, int width, Action action)
        {
            Button button = new Button { Text = text };
            // Height is fixed at 30, so only position and width vary.
            button.SetBounds(left, top, width, 30);
            // owner and action are captured, so every click runs action through Run.
            button.Click += (s, e) => Run(owner, action);
            return button;
        }
    }
}
