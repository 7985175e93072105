/*
 * A password change dialog for the logged-in user. The OK button, which is also the Enter-key
 * target, first compares the two entries locally. It then asks EditPwdHandler to check the new
 * password, and only when the check passes does it save the password and close with DialogResult
 * OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 修改登录密码：服务端按密码规则验证（EditPwdHandler.checkPwd）后保存（updatePwd）
    /// </summary>
    public class FrmChangePassword : Form
    {
        public TextBox txtNew = new TextBox();
        public TextBox txtConfirm = new TextBox();
        public Button btnOk = new Button();

        public FrmChangePassword()
        {
            Text = "修改密码";
            ClientSize = new Size(300, 130);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "新密码", Location = new Point(20, 20), AutoSize = true });
            Controls.Add(new Label { Text = "确认密码", Location = new Point(20, 55), AutoSize = true });
            txtNew.SetBounds(95, 17, 175, 23);
            txtConfirm.SetBounds(95, 52, 175, 23);
            txtNew.PasswordChar = txtConfirm.PasswordChar = '*';
            btnOk.Text = "确定";
            btnOk.SetBounds(195, 90, 75, 27);
            btnOk.Click += btnOk_Click;
            Controls.AddRange(new Control[] { txtNew, txtConfirm, btnOk });
            AcceptButton = btnOk;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The mismatch check is local and returns before any server call, leaving the dialog
            // open.
            if (txtNew.Text != txtConfirm.Text)
            {
                MessageBox.Show("两次输入的密码不一致！", Text);
                return;
            }
            Ui.Run(this, () =>
            {
                // When checkPwd returns false nothing is saved, no message is shown here and the
                // dialog stays open.
                if (EditPwdHandler.checkPwd(txtNew.Text, SystemUtil.userId, 1))
                {
                    EditPwdHandler.updatePwd(txtNew.Text, SystemUtil.userId, 1);
                    MessageBox.Show("密码已修改，下次登录请使用新密码。", Text);
                    DialogResult = DialogResult.OK;
                }
            });
        }
    }
}
