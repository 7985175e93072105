/*
 * Drives sign-in, sign-out, password change and main-window actions end to end against the shared
 * "His" fixture. These tests change global state such as SystemUtil.LoginUser and the current user
 * context, so they sit in one collection and do not run in parallel. Each test signs in for
 * itself, because the constructor only resets the ini.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using Xunit;

namespace Common.Tests
{
    [Collection("His")]
    public class SignInTests
    {
        public SignInTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
        }

        [Fact]
        public void SignInShowsNameDepartmentAndRoles()
        {
            SignInLoader.SignIn("1002", "123456");
            using (FrmMain main = new FrmMain())
            {
                Assert.Contains("王芳", main.lblUser.Text);
                Assert.Contains("外科门诊", main.lblUser.Text);
                string[] roles = main.lstRoles.Items.Cast<string>().ToArray();
                Assert.Contains("角色：系统管理员（0002）", roles);
                Assert.Contains("    权限：OE OE_XT", roles);
            }
            Assert.Equal(1002, CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
        }

        [Fact]
        public void AServerErrorOpeningAnEntryEndsInTheErrorBoxAndTheServerShowsUnconnected()
        {
            SignInLoader.SignIn("1001", "123456");
            using (FrmMain main = new FrmMain())
            {
                // The ini is switched to the unreachable address only after the main form is
                // built. Sign-in and form setup therefore succeed, and only the entry action meets
                // the dead server.
                HisFixture.WriteIni("0", HisFixture.DeadUrl);
                string shown = null;
                // A WinForms Timer ticks through the message loop, which keeps running while a
                // modal FrmMessageBox is open. Each tick records the box text and closes the box,
                // so the blocking action below can return.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (FrmMessageBox box in Application.OpenForms.OfType<FrmMessageBox>().ToList())
                    {
                        shown = box.Controls.Find("lblMsg", true)[0].Text;
                        box.Close();
                    }
                };
                timer.Start();
                ((Action)main.lvDialogs.Items.Cast<ListViewItem>().Single(i => i.Text == "系统通知").Tag)();
                timer.Stop();
                Assert.NotNull(shown);
                // A null address shows that the failed call cleared the remembered server.
                Assert.Null(framservice.ServiceGetMethodInfo.effectiveServerAddress);
            }
        }

        [Fact]
        public void AStaffMemberWithNoDepartmentDoctorTypeOrDutyIsLoggedIn()
        {
            // The new row copies the password and other columns from staff 1001, so the same
            // password works. The department, doctor type and duty columns stay empty. The finally
            // block deletes the row so it does not stay for later runs.
            OracleDataAccess.ExecuteNoneQuery("insert into BM_YGBM00 (YGBH00, ZWXM00, XKH000, DLMM00, CFJB00, MRGHLB, CZBZ00) select 1009, '刘洋', '1009', DLMM00, CFJB00, MRGHLB, CZBZ00 from BM_YGBM00 where YGBH00=1001");
            try
            {
                new UserHandler().Login("1009", "123456");
                Assert.Equal("刘洋", SystemUtil.LoginUser.UserName);
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("delete from BM_YGBM00 where YGBH00=1009");
            }
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            CustomedException e = Assert.Throws<CustomedException>(() => SignInLoader.SignIn("1001", "654321"));
            Assert.Equal("用户名或者密码错误！", e.Message);
        }

        [Fact]
        public void SignOutClearsTheUserAndSigningInAgainWorks()
        {
            SignInLoader.SignIn("1001", "123456");
            using (FrmMain main = new FrmMain())
            {
                main.Show();
                main.btnSignOut.PerformClick();
                Assert.True(main.SignedOut);
            }
            Assert.Null(SystemUtil.LoginUser);
            Assert.Null(CommonUIUtil.GetCurUserContext());
            SignInLoader.SignIn("1001", "123456");
            Assert.Equal("李明", SystemUtil.LoginUser.UserName);
        }

        [Fact]
        public void ChangedPasswordFollowsTheRulesAndSignsIn()
        {
            // A password without digits is refused by a thrown exception, not by a false return.
            ServiceException refused = Assert.Throws<ServiceException>(() => EditPwdHandler.checkPwd("abcdefgh", 1003, 1));
            Assert.Equal("密码至少6位，且须同时包含字母和数字！", refused.ErrMsg);
            SignInLoader.SignIn("1003", "123456");
            Assert.True(EditPwdHandler.checkPwd("new123", 1003, 1));
            EditPwdHandler.updatePwd("new123", 1003, 1);
            // The old password must now fail, which shows that updatePwd stored the change.
            Assert.Throws<CustomedException>(() => SignInLoader.SignIn("1003", "123456"));
            SignInLoader.SignIn("1003", "new123");
            Assert.Equal(1003, SystemUtil.userId);
        }

        [Fact]
        public void IdleTimeComesFromTheDisplay()
        {
            long idle = new SystemAutoLock().GetLastInputTime();
            // The accepted range runs from 1 to 3600 * 1000, which is 3,600,000.
            Assert.InRange(idle, 1, 3600 * 1000);
        }
    }
}
