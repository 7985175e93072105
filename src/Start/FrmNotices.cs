/*
 * Lists the notices for the current department and user from the SystemMessageManager singleton,
 * and lets the user mark the selected notice, send the typed text as a new notice, or cancel the
 * selected notice. Each button calls the singleton and then LoadNotices, so the list is read again
 * after the change. Selected and Notice build the inputs for those calls: Selected reads the list
 * selection and throws when nothing is chosen, and Notice packs the typed text with the system
 * code and department.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 系统通知（SystemMessageManager）：未读通知，标为已读，发送与撤销
    /// </summary>
    public class FrmNotices : Form
    {
        public ListBox lstNotices = new ListBox();
        public TextBox txtContent = new TextBox();

        public FrmNotices()
        {
            Text = "系统通知";
            ClientSize = new Size(560, 300);
            StartPosition = FormStartPosition.CenterParent;
            lstNotices.SetBounds(12, 12, 536, 200);
            lstNotices.DisplayMember = "Xxnr00";
            lstNotices.FormattingEnabled = true;
            // Each item is cast to the view DTO and its Xxnr00 is shown; null content is shown as
            // an empty string.
            lstNotices.Format += (s, e) => e.Value = ((Vw_ht_xttsxx_dzblExtDTO)e.ListItem).Xxnr00 ?? "";
            txtContent.SetBounds(12, 222, 536, 23);
            Controls.AddRange(new Control[] { lstNotices, txtContent,
                Ui.Button(this, "已读", 12, 258, 92, () => { string msg = ""; SystemMessageManager.getInstance().InsertMessage(Selected(), Convert.ToString(SystemUtil.deptId), Convert.ToString(SystemUtil.userId), ref msg); LoadNotices(); }),
                Ui.Button(this, "发送（本科室）", 112, 258, 92, () => { SystemMessageManager.getInstance().SendMessage(Notice(null)); LoadNotices(); }),
                Ui.Button(this, "撤销", 212, 258, 92, () => { SystemMessageManager.getInstance().CancelMessage(Notice(Selected().Xh0000)); LoadNotices(); }) });
            // The list is filled once here; after that, only the buttons reload it.
            LoadNotices();
        }

        private Vw_ht_xttsxx_dzblExtDTO Selected()
        {
            if (lstNotices.SelectedItem == null)
            {
                // Throwing here stops the button handler before any manager call, so the read and
                // cancel actions need a selection.
                throw new CustomedException("请先选择通知！");
            }
            return (Vw_ht_xttsxx_dzblExtDTO)lstNotices.SelectedItem;
        }

        private Xt_xttsxxExtDTO Notice(long? xh0000)
        {
            Xt_xttsxxExtDTO notice = new Xt_xttsxxExtDTO();
            // The send button passes null here, and the cancel button passes the selected notice's
            // Xh0000.
            notice.Xh0000 = xh0000;
            notice.Xtdm00 = AllSystemCode.SYS_Code;
            notice.Jsksbh = Convert.ToString(SystemUtil.deptId);
            notice.Xxnr00 = txtContent.Text;
            return notice;
        }

        public void LoadNotices()
        {
            // The list is cleared first so a reload replaces the old items instead of adding to
            // them; a null result from the manager leaves the list empty.
            lstNotices.Items.Clear();
            ArrayList notices = SystemMessageManager.getInstance().GetMessage(Convert.ToString(SystemUtil.deptId), SystemUtil.userId, null);
            if (notices != null)
            {
                lstNotices.Items.AddRange(notices.ToArray());
            }
        }
    }
}
