/*
 * Dialog that collects a reason in a multiline box. OK with a non-blank reason saves a request for
 * the current registration and user through DrugInputManage and closes with DialogResult.OK;
 * Cancel or Esc closes with Cancel and leaves Kssyjsyyy null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.PubSystem.Common.Controls.DrugInput
{
    /// <summary>
    /// 抗生素越级使用申请：填写使用原因，确定时保存申请（DrugInputManage.AddKsssq），原因由 Kssyjsyyy 带回
    /// </summary>
    public class FrmKsssq : Form
    {
        private TextBox txtYy = new TextBox();

        /// <summary>
        /// 越级使用原因
        /// </summary>
        public string Kssyjsyyy;

        public FrmKsssq()
        {
            Text = "抗生素越级使用申请";
            ClientSize = new Size(400, 170);
            StartPosition = FormStartPosition.CenterParent;
            Label label = new Label { Text = "越级使用原因：" };
            label.SetBounds(12, 12, 376, 20);
            txtYy.Multiline = true;
            txtYy.SetBounds(12, 36, 376, 84);
            Button btnOk = new Button { Text = "确定" };
            btnOk.SetBounds(212, 130, 84, 28);
            btnOk.Click += btnOk_Click;
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(304, 130, 84, 28);
            Controls.AddRange(new Control[] { label, txtYy, btnOk, btnCancel });
            // Setting CancelButton makes Esc act like this button and close the dialog with
            // Cancel.
            CancelButton = btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only reason keeps the dialog open and saves nothing.
            if (txtYy.Text.Trim() == "")
            {
                MessageBox.Show("请填写越级使用原因！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Ys_ksssq0DTO dto = new Ys_ksssq0DTO();
            dto.Ghh000 = SystemUtil.dqghxx00.Ghh000;
            dto.Ygbh00 = SystemUtil.userId;
            dto.Kssyjsyyy = txtYy.Text.Trim();
            // If saving throws, the lines below never run, so the dialog stays open and Kssyjsyyy
            // keeps its previous value.
            DrugInputManage.getInstance().AddKsssq(dto);
            Kssyjsyyy = dto.Kssyjsyyy;
            // Setting DialogResult on a modal form closes it and returns OK to the ShowDialog
            // caller.
            DialogResult = DialogResult.OK;
        }
    }
}
