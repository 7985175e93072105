using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 主窗口：登录用户、科室、角色与权限、服务器、空闲时间；修改密码、退出登录；各对话框的入口
    /// </summary>
    public class FrmMain : Form
    {
        public Label lblUser = new Label();
        public Label lblServer = new Label();
        public Label lblIdle = new Label();
        public Label lblPatient = new Label();
        public Button btnReadCard = new Button();
        public LinkLabel lblNotices = new LinkLabel();
        public ListBox lstRoles = new ListBox();
        public ListView lvDialogs = new ListView();
        public Button btnPassword = new Button();
        public Button btnSignOut = new Button();
        private Timer timer = new Timer();

        /// <summary>
        /// 用户选择了退出登录（而不是关闭程序）
        /// </summary>
        public bool SignedOut;

        public FrmMain()
        {
            UserEntity user = SystemUtil.LoginUser;
            Text = "医生工作站 - " + user.UserName;
            ClientSize = new Size(680, 420);
            StartPosition = FormStartPosition.CenterScreen;
            lblUser.SetBounds(12, 12, 656, 20);
            lblUser.Text = "用户：" + user.UserName + "（" + user.CardNumber + "）  科室：" + user.Department.DeptName
                + "  职务：" + (user.Duty == null ? "" : user.Duty.DutyName);
            lblServer.SetBounds(12, 36, 656, 20);
            lblIdle.SetBounds(12, 60, 260, 20);
            lblNotices.SetBounds(288, 60, 260, 20);
            lblNotices.Click += (s, e) => Ui.Run(this, () => OpenDialog(new FrmNotices()));
            lblPatient.SetBounds(12, 84, 550, 20);
            btnReadCard.Text = "读卡选病人";
            btnReadCard.SetBounds(568, 80, 100, 27);
            btnReadCard.Click += (s, e) => SelectPatient(() => PatientSelector.ReadCard(this));
            lstRoles.SetBounds(12, 110, 260, 256);
            foreach (RoleEntity role in user.RoleList)
            {
                lstRoles.Items.Add("角色：" + role.RoleName + "（" + role.RoleId + "）");
                foreach (RoleRightEntity right in role.RightList)
                {
                    lstRoles.Items.Add("    权限：" + right.SubSystemId + " " + right.PlugInId);
                }
            }
            foreach (DepartmentRightEntity dept in user.DeptRightList)
            {
                lstRoles.Items.Add("可登录科室：" + dept.DeptName);
            }
            lvDialogs.SetBounds(288, 110, 380, 256);
            lvDialogs.View = View.List;
            lvDialogs.ItemActivate += (s, e) => ((Action)lvDialogs.SelectedItems[0].Tag)();
            btnPassword.Text = "修改密码";
            btnPassword.SetBounds(12, 378, 100, 30);
            btnPassword.Click += (s, e) => new FrmChangePassword().ShowDialog(this);
            btnSignOut.Text = "退出登录";
            btnSignOut.SetBounds(568, 378, 100, 30);
            btnSignOut.Click += btnSignOut_Click;
            Controls.AddRange(new Control[] { lblUser, lblServer, lblIdle, lblNotices, lblPatient, btnReadCard, lstRoles, lvDialogs, btnPassword, btnSignOut });
            AddDialog("角色与权限", () => OpenDialog(new FrmRoles()));
            AddDialog("系统参数与用户参数", () => OpenDialog(new FrmParameters()));
            AddDialog("处方打印数据", () => OpenDialog(new FrmPrint()));
            AddDialog("系统通知", () => OpenDialog(new FrmNotices()));
            AddDialog("收费项目（分页）", () => OpenDialog(new FrmPagingGrid()));
            AddDialog("本地库服务端更新", () => OpenDialog(new Common.Controls.Sqlite.SqliteServerForm()));
            AddDialog("本地库客户端更新", () => OpenDialog(new Common.Controls.Sqlite.SqliteClientForm()));
            AddDialog("本地库生成（服务器生成、按表结构建表）", () => OpenDialog(new FrmSqliteBuilder()));
            AddDialog("查找病人（身份证号、社保号）", () => OpenDialog(new FrmPatientLookup()));
            AddDialog("电子健康卡", () => OpenDialog(new FrmEhealth()));
            AddDialog("药品开单（药品输入法）", () => OpenDialog(new FrmDrugInput()));
            AddDialog("CA证书（绑定、登录验证、签名验签）", () => OpenDialog(new FrmCertificate()));
            AddDialog("电子签章", () => OpenDialog(new Common.Certificate.CertificateStampForm()));
            AddDialog("检查治疗开单（项目输入法）", () => OpenDialog(new FrmExamOrders()));
            ShowNotices();
            lblPatient.Text = PatientSelector.Describe();
            timer.Interval = 1000;
            timer.Tick += (s, e) => ShowStatus();
            timer.Start();
            ShowStatus();
        }

        /// <summary>
        /// 加入一个对话框入口，双击打开；打开时的出错（如服务器不通）显示在出错提示框中
        /// </summary>
        public void AddDialog(string name, Action open)
        {
            lvDialogs.Items.Add(new ListViewItem(name) { Tag = (Action)(() => Ui.Run(this, open)) });
        }

        private void OpenDialog(Form dialog)
        {
            using (dialog)
            {
                dialog.ShowDialog(this);
            }
            ShowNotices();
            lblPatient.Text = PatientSelector.Describe();
        }

        private void SelectPatient(Action select)
        {
            Ui.Run(this, select);
            lblPatient.Text = PatientSelector.Describe();
        }

        /// <summary>
        /// 本科室、本人的未读系统通知条数
        /// </summary>
        public void ShowNotices()
        {
            lblNotices.Text = "未读通知：" + SystemMessageManager.getInstance().GetMessageCount(Convert.ToString(SystemUtil.deptId), SystemUtil.userId) + " 条";
        }

        private void ShowStatus()
        {
            lblServer.Text = "服务器：" + (framservice.ServiceGetMethodInfo.effectiveServerAddress ?? SystemUtil.url + "（未连接）");
            lblIdle.Text = "空闲：" + new SystemAutoLock().GetLastInputTime() / 1000 + " 秒";
        }

        private void btnSignOut_Click(object sender, EventArgs e)
        {
            Ui.Run(this, SignInLoader.SignOut);
            SignedOut = true;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer.Stop();
            base.OnFormClosed(e);
        }
    }
}
