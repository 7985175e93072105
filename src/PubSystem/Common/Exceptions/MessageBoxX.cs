/*
 * Opens FrmMessageBox modally and disposes it once the user closes it, so each call blocks until
 * dismissed.
 */
namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// 带详细信息的消息框
    /// </summary>
    public class MessageBoxX
    {
        public static void Show(string msg, string info, string title, MessageBoxIconX icon)
        {
            using (FrmMessageBox frm = new FrmMessageBox(msg, info, title, icon))
            {
                frm.ShowDialog();
            }
        }
    }
}
