using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;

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
            AcceptButton = btnLogin;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                SignIn(txtCardNo.Text.Trim(), txtPassword.Text);
                DialogResult = DialogResult.OK;
            }
            catch (CustomedException ex)
            {
                MessageBox.Show(ex.Message, Text);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), Text, MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 登录并设置当前用户、科室与会话
        /// </summary>
        public static void SignIn(string cardNumber, string password)
        {
            new UserHandler().Login(cardNumber, password);
            UserEntity user = SystemUtil.LoginUser;
            SystemUtil.userId = user.UserId;
            SystemUtil.deptId = user.Department.DeptId;
            UserContext context = new UserContext();
            context.setSys_session_id(Guid.NewGuid().ToString());
            context.setBm_ygbm00_ygbh00(user.UserId);
            context.setBm_ygbm00_zwxm00(user.UserName);
            context.setBm_ygbm00_bmbh00(Convert.ToString(user.Department.DeptId));
            context.setLoginBmbh00(user.Department.DeptId);
            CommonUIUtil.GetUserService().setUserContext(context);
        }
    }
}
