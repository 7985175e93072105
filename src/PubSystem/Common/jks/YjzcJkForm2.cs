/*
 * Builds a small modal dialog that asks whether to go on submitting a prescription that has been
 * passed to a pharmacist for manual review. The two buttons carry DialogResult OK and Cancel, so
 * ShowDialog returns the choice without any click handler.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.jks
{
    /// <summary>
    /// 合理用药审方转人工审核（sysApproveState 为 2）：告知处方已转药师审核；确定继续提交，取消则不提交
    /// </summary>
    public class YjzcJkForm2 : Form
    {
        public YjzcJkForm2(string cflsh0)
        {
            Text = "处方人工审核";
            ClientSize = new Size(360, 110);
            StartPosition = FormStartPosition.CenterParent;
            // The prescription number is joined into the message as given, so a null number just
            // leaves a gap in the text.
            Label label = new Label { Text = "处方 " + cflsh0 + " 已转药师人工审核，是否继续提交？" };
            label.SetBounds(12, 12, 336, 44);
            Button btnOk = new Button { Text = "确定", DialogResult = DialogResult.OK };
            btnOk.SetBounds(172, 70, 84, 28);
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(264, 70, 84, 28);
            Controls.AddRange(new Control[] { label, btnOk, btnCancel });
        }
    }
}
