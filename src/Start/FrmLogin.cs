/*
 * Collects a card number and password and signs in through SignInLoader.SignIn. The form gets
 * DialogResult.OK only when that call completes without throwing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 登录：卡号与密码，UserHandler.Login 通过后建立用户上下文
    /// </summary>
    public class FrmLogin : Form
    {
        public TextBox txtCardNo = new TextBox();
        public TextBox txtPassword = new TextBox();
        public Button btnLogin = new Button();

        public FrmLogin()
        {
            Text = "医生工作站登录";
            ClientSize = new Size(300, 130);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new Label { Text = "卡号", Location = new Point(20, 20), AutoSize = true });
            Controls.Add(new Label { Text = "密码", Location = new Point(20, 55), AutoSize = true });
            txtCardNo.SetBounds(80, 17, 190, 23);
            txtPassword.SetBounds(80, 52, 190, 23);
            txtPassword.PasswordChar = '*';
            btnLogin.Text = "登录";
            btnLogin.SetBounds(195, 90, 75, 27);
            btnLogin.Click += btnLogin_Click;
            Controls.AddRange(new Control[] { txtCardNo, txtPassword, btnLogin });
            // Pressing Enter in either text box triggers the same click handler.
            AcceptButton = btnLogin;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Ui.Run(this, () =>
            {
                // The card number is trimmed but the password is passed as typed. DialogResult is
                // set after SignIn, so a throwing sign-in skips it and the modal dialog does not
                // close with OK.
                SignInLoader.SignIn(txtCardNo.Text.Trim(), txtPassword.Text);
                DialogResult = DialogResult.OK;
            });
        }
    }
}
