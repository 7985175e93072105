/*
 * Main window after sign-in. It shows the user's name, department, duty, roles with their rights
 * and the departments the user may log in to, plus the server, idle seconds, unread notices and
 * the selected patient. Each feature is an entry in lvDialogs whose Tag holds an Action wrapped in
 * Ui.Run. OpenDialog shows the feature's form modally, disposes it, and then refreshes the notice
 * count and patient line. A one-second timer refreshes server and idle status until the form
 * closes. Sign-out calls SignInLoader.SignOut and sets SignedOut before closing, so the caller can
 * tell it apart from a plain close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Handler.jks;
using Com.Obvivio.PubSystem.Common.jks;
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
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and can set labels
        /// directly. OnFormClosed stops it.
        /// </summary>
        private Timer timer = new Timer();

        /// <summary>
        /// 用户选择了退出登录（而不是关闭程序）
        /// </summary>
        public bool SignedOut;

        public FrmMain()
        {
            // Read once. Department is dereferenced without a check, while a null Duty shows as an
            // empty string.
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
            // Opens the same notices dialog as the list entry, so the count refreshes after it
            // closes.
            lblNotices.Click += (s, e) => Ui.Run(this, () => OpenDialog(new FrmNotices()));
            lblPatient.SetBounds(12, 84, 550, 20);
            btnReadCard.Text = "读卡选病人";
            btnReadCard.SetBounds(568, 80, 100, 27);
            // The patient line is refreshed after Ui.Run returns from the card read.
            btnReadCard.Click += (s, e) => SelectPatient(() => PatientSelector.ReadCard(this));
            lstRoles.SetBounds(12, 110, 260, 256);
            // Each role is listed with its rights indented beneath it, and all loginable
            // departments follow after every role.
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
            // ItemActivate fires on double-click or Enter. The Tag is the Action built in
            // AddDialog, and the count check skips activation with nothing selected.
            lvDialogs.ItemActivate += (s, e) => { if (lvDialogs.SelectedItems.Count > 0) ((Action)lvDialogs.SelectedItems[0].Tag)(); };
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
            AddDialog("云签名与医网签", () => OpenDialog(new FrmCloudSign()));
            AddDialog("检查治疗开单（项目输入法）", () => OpenDialog(new FrmExamOrders()));
            // Interface entries pass a title, an init function, an optional number caption with a
            // starting value, and name/call pairs. In 3103 the Patient check is evaluated left to
            // right before the Ybjgjk call, so a missing patient throws before the interface is
            // reached.
            AddDialog("医保智能监管", () => OpenDialog(new FrmInterface("医保智能监管", Ybjgjk.Init, "处方号", "CF20261214001",
                ("3101 明细审核", n => { FrmInterface.Patient(); return "3101 明细审核处方" + n + "返回：" + Ybjgjk.ZNJGJK_3101(n, "") + "，有提醒时弹出提醒窗口"; }),
                ("3103 交易提醒", n => "3103 交易提醒病人" + FrmInterface.Patient().Brid00 + "返回：" + Ybjgjk.ZNJGJK_3103(SystemUtil.patient.Brid00) + "，有提醒时弹出提醒窗口"))));
            // Enabled when system parameter YS_XYFJK equals Y. The credit-pay call returns an
            // empty string, which clears the result box.
            AddDialog("医保信用付与扫脸", () => OpenDialog(new FrmInterface("医保信用付与扫脸", () => SystemUtil.GetSystemParameter("YS_XYFJK") == "Y", null, null,
                ("信用付", n => { Xyfjk.CreditPay(FrmInterface.Registration(), true); return ""; }),
                ("扫脸", n => "扫脸读到的卡号：" + Xyfjk.SweepFace()))));
            AddDialog("医保多点结算", () => OpenDialog(new FrmInterface("医保多点结算", Ybddjs.Init, null, null,
                ("收费结算", n => "结算" + (Ybddjs.Charge(Convert.ToString(SystemUtil.userId), Convert.ToString(SystemUtil.deptId), FrmInterface.Registration().Ghh000) ? "完成" : "未完成")),
                ("诊间建档", n => { Ybddjs.Zjjd(); return ""; }))));
            // SyxjbsbJk.open is read after FrmInterface has already run Init. Any value other than
            // Y returns without reporting.
            AddDialog("食源性疾病直报", () => OpenDialog(new FrmInterface("食源性疾病直报", SyxjbsbJk.Init, null, null,
                ("上报", n => { if (SyxjbsbJk.open != "Y") return "接口未开启"; SyxjbsbJk.Shangbao(FrmInterface.Registration().Ghid00); return ""; }))));
            // An empty queue number passes null to Xwjk.Call. Other text must parse as long: for
            // example, 12 passes 12, while 12a throws the prompt.
            AddDialog("叫号与预约", () => OpenDialog(new FrmInterface("叫号与预约", Xwjk.Init, "排队序号", "1",
                ("叫号", n => { long id = 0; if (n != "" && !long.TryParse(n, out id)) throw new Common.Exceptions.CustomedException("请输入正确的排队序号！"); Xwjk.Call(n == "" ? (long?)null : id); return ""; }),
                ("排队叫号", n => { KlyyUtil.KL_pdCeller(SystemUtil.LoginUser.CardNumber); return ""; }),
                ("预约客户端", n => "预约客户端返回：" + KlyyUtil.KL_YYClient(SystemUtil.LoginUser.CardNumber, Handle)),
                ("预约查询", n => { KlyyUtil.KL_YYRunQuery(SystemUtil.LoginUser.CardNumber); return ""; }))));
            // Each push is followed by ReadQueue on a fixed service id, so the result box shows
            // the messages returned for that id after sending.
            AddDialog("电子病历集成平台推送", () => OpenDialog(new FrmInterface("电子病历集成平台推送", HtJk.Init, "处方号", "CF20261214001",
                ("推送病人", n => { HtJk.SendBrxx(FrmInterface.Registration().Ghh000); return FrmInterface.ReadQueue("PS10005"); }),
                ("推送诊断", n => { HtJk.SendZdxx(FrmInterface.Registration().Ghh000); return FrmInterface.ReadQueue("PS10008"); }),
                ("推送处方", n => { HtJk.SendCfxx(n, null); return FrmInterface.ReadQueue("PS35002"); }))));
            // Returns early unless Rbjk.open is Y, checks for a registration, then shows the last
            // log line recorded for the push.
            AddDialog("瑞博处方提醒", () => OpenDialog(new FrmInterface("瑞博处方提醒", Rbjk.Init, null, null,
                ("推送提醒", n => { if (Rbjk.open != "Y") return "接口未开启"; FrmInterface.Registration(); Rbjk.pushPrescribeNotify(); return FrmInterface.ReadLog("瑞博[推送处方开具提醒]"); }))));
            AddDialog("诊间充值（付款码）", () => OpenDialog(new Common.Frm.FrmPay(SystemUtil.patient)));
            AddDialog("检验申请（检验项目选择）", () => OpenDialog(new FrmObservation()));
            AddDialog("病历文档（存为知识库、目录）", () => OpenDialog(new FrmDocument()));
            AddDialog("病历模板、元素、图形模板、词汇", () => OpenDialog(new FrmTemplates()));
            AddDialog("诊断录入（ICD10）", () => OpenDialog(new FrmPicker("诊断录入（ICD10）", FrmPicker.Icd10)));
            AddDialog("中医诊断录入（诊断与证候）", () => OpenDialog(new FrmPicker("中医诊断录入（诊断与证候）", FrmPicker.Zy)));
            AddDialog("手术录入（CM3）", () => OpenDialog(new FrmPicker("手术录入（CM3）", FrmPicker.Operation)));
            // Only the cancel entry checks MtywJk.open itself. The first two require a
            // registration before listing or booking.
            AddDialog("检查预约（明天医网）", () => OpenDialog(new FrmInterface("检查预约（明天医网）", MtywJk.Init, "医技单号", "",
                ("本次检查单", n => { FrmInterface.Registration(); return ExamInterfaces.Orders(); }),
                ("预约本次检查", n => { FrmInterface.Registration(); MtywJk.JcyySave(); return ExamInterfaces.Orders(); }),
                ("取消预约", n => MtywJk.open != "Y" ? "接口未开启" : "取消预约" + n + "：" + MtywJk.Jcyyqc(n)))));
            // Enabled when BM_TYZD00 has at least one valid row for this dictionary name. Most
            // calls check for a patient or a registration first.
            AddDialog("检查检验互认", () => OpenDialog(new FrmInterface("检查检验互认", () => CommonHandler.getComboxList("to_char(BZ0000)", "to_char(BZ0000)",
                "BM_TYZD00", "WHERE ZDMC00 ='检查检验互认' and yxbz00='1'").Count > 0, "报告单号", "JY2026121001",
                ("近期结果", n => { FrmInterface.Patient(); return ExamInterfaces.RecentResults(); }),
                ("结果页面", n => { FrmInterface.Patient(); return Common.Jcjyhrjk.JcjyhrjkHandler.GetJyJcXm("", true) ? "已打开近期检查检验页面" : "没有近期检查检验"; }),
                ("互认引用", n => { FrmInterface.Registration(); return ExamInterfaces.Cite(n); }),
                ("互认确认", n => { FrmInterface.Registration(); return ExamInterfaces.Confirm(); }),
                ("身份证校验", n => "身份证号校验（0 正确）：" + Common.Jcjyhrjk.JcjyhrjkHandler.CheckIDCard(FrmInterface.Patient().Brzjbh)))));
            AddDialog("病历文件保存与提取（FTP）", () => OpenDialog(new FrmMedicalRecord()));
            AddDialog("Excel导出（医嘱、疼痛测评）", () => OpenDialog(new FrmExcelExport()));
            // Initial refresh. Later refreshes come after each dialog and card read, and the timer
            // refreshes the status line every tick.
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
            // The Action builds its form inside open, so each activation constructs a new
            // instance.
            lvDialogs.Items.Add(new ListViewItem(name) { Tag = (Action)(() => Ui.Run(this, open)) });
        }

        private void OpenDialog(Form dialog)
        {
            // Forms shown with ShowDialog are not disposed when closed, so the using block
            // releases each dialog after it returns.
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
            // Counts through the SystemMessageManager singleton using the department id as a
            // string and the user id.
            lblNotices.Text = "未读通知：" + SystemMessageManager.getInstance().GetMessageCount(Convert.ToString(SystemUtil.deptId), SystemUtil.userId) + " 条";
        }

        private void ShowStatus()
        {
            // The ?? binds looser than +, so a null effective address shows the configured url
            // with the not-connected suffix.
            lblServer.Text = "服务器：" + (framservice.ServiceGetMethodInfo.effectiveServerAddress ?? SystemUtil.url + "（未连接）");
            // The value is divided by 1000 for display as seconds, e.g. 65000 shows 65.
            lblIdle.Text = "空闲：" + new SystemAutoLock().GetLastInputTime() / 1000 + " 秒";
        }

        private void btnSignOut_Click(object sender, EventArgs e)
        {
            // SignedOut is set and the window closed once Ui.Run returns from SignOut.
            Ui.Run(this, SignInLoader.SignOut);
            SignedOut = true;
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // Stops ticks so no status update runs against a closed form.
            timer.Stop();
            base.OnFormClosed(e);
        }
    }
}
