/*
 * Checks the shared handlers against the database and the servers the fixture starts: sign-in
 * audit rows, drop-down and tree builders, sequences, system and user parameters, notices, role
 * grants, lookups through the bus address, the paging bar and print data. The constructor points
 * the client at the first server and signs in as user 1001 before each test, which undoes a
 * sign-in as another user left by an earlier test. Parameters changed on the server are set back
 * by the test that changes them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using com.obvivio.his.model.emr.ext;
using Xunit;

namespace Common.Tests
{
    [Collection("His")]
    public class HandlerTests
    {
        public HandlerTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
        }

        [Fact]
        public void SignInAndOutAreAudited()
        {
            // lsh000 keys the audit row written by the constructor's sign-in; the exit time stays
            // empty until SignOut, which then stores today's date as yyyyMMdd.
            long lsh = SystemUtil.lsh000;
            DataRow row = OracleDataAccess.ExecuteDataSet("select * from XT_XTRZ00 where LSH000=" + lsh).Tables[0].Rows[0];
            Assert.Equal(Environment.MachineName, row["DLJSJ0"]);
            Assert.StartsWith(SystemUtil.getIp(), (string)row["BZ0000"]);
            Assert.Equal(DBNull.Value, row["TCSJ00"]);
            SignInLoader.SignOut();
            row = OracleDataAccess.ExecuteDataSet("select * from XT_XTRZ00 where LSH000=" + lsh).Tables[0].Rows[0];
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), row["TCRQ00"]);
        }

        [Fact]
        public void DropDownListsAndTreesShowTheTablesRows()
        {
            // Pairs MC0000 as name with BH0000 as value for the rows the where clause selects, in
            // XSXH00 order.
            ArrayList sexes = CommonHandler.getComboxList("MC0000", "BH0000", "BM_TYZD00", "where ZDMC00='性别' order by XSXH00");
            Assert.Equal(new[] { "男", "女", "未知" }, sexes.Cast<NameValueEntity>().Select(n => n.Name));
            // With an extra first item given, the list is that item plus the three rows, 4 entries
            // in all.
            ArrayList withDefault = CommonHandler.getComboxList(1, null, "MC0000", "BH0000", "BM_TYZD00", "where ZDMC00='性别'", "全部", "", 2);
            Assert.Equal("全部", ((NameValueEntity)withDefault[0]).Name);
            Assert.Equal(4, withDefault.Count);
            // Builds the department tree from BMBH00 codes under the root value "0": two top-level
            // departments, and one department under the first.
            TreeNode tree = CommonHandler.CreateTree("BM_BMBM00", "BMBH00", "BMMC00", "BH0000", "order by BH0000", "0", "全院", false, null, null);
            Assert.Equal(new[] { "内科门诊", "外科门诊" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("心内科门诊", tree.Nodes[0].Nodes[0].Text);
            // With this flag set to true, the node text carries a suffix after an underscore, as
            // in "_102".
            DevComponents.AdvTree.Node advTree = CommonHandler.CreateAdvTree("BM_BMBM00", "BMBH00", "BMMC00", "BH0000", "order by BH0000", "0", "全院", true, null, null);
            Assert.Equal("心内科门诊_102", advTree.Nodes[0].Nodes[0].Text);
        }

        [Fact]
        public void SequenceNumbersComeInOrder()
        {
            int role = CommonHandler.NextSequenceNumber("SQ_TEST_A");
            Assert.Equal(role + 1, CommonHandler.NextSequenceNumber("SQ_TEST_A"));
            // getSeqValue, getSeqValue5 and GetSEQNumber draw from the same sequence, so three
            // calls give first, first+1 and first+2, the last as a string.
            long first = CommonHandler.getSeqValue("SQ_TEST_B");
            Assert.Equal(first + 1, CommonHandler.getSeqValue5("SQ_TEST_B"));
            Assert.Equal(Convert.ToString(first + 2), SystemHandler.GetSEQNumber("SQ_TEST_B"));
        }

        [Fact]
        public void ParametersChangedOnTheServerAreReadAfterReload()
        {
            // The server value changes at once, but the client keeps its loaded copy until
            // LoadParameters, so "1" is still read on the next line.
            new SystemHandler().updateSystemPatameters("YS_MZBLMBLX", "2");
            Assert.Equal("1", SystemUtil.GetSystemParameter("YS_MZBLMBLX", ""));
            SignInLoader.LoadParameters();
            Assert.Equal("2", SystemUtil.GetSystemParameter("YS_MZBLMBLX", ""));
            Assert.Equal("2", Xt_xtcs00Cache.getInstance().getValueByName00("YS_MZBLMBLX"));
            // BQ_HSZDDY is not among the parameters the reload brings in.
            Assert.False(SystemUtil.SystemParameters.ContainsKey("BQ_HSZDDY"));
            // Restores "1" so that later tests and reruns read the value this test starts from.
            new SystemHandler().updateSystemPatameters("YS_MZBLMBLX", "1");
            // Saving the same user parameter twice keeps the last value, 14.
            SystemHandler.saveOtherParamers("YS_JMZTDX", "12", "1001", "界面字体");
            SystemHandler.saveOtherParamers("YS_JMZTDX", "14", "1001", "界面字体");
            Dictionary<string, string> user = new SystemHandler().GetSystemUserPatameters("1001");
            Assert.Equal("14", user["YS_JMZTDX"]);
            Assert.Equal("拼音码", user["FZSRF0"]);
        }

        [Fact]
        public void ANoticeIsSentReadAndCancelled()
        {
            SystemMessageManager notices = SystemMessageManager.getInstance();
            // Counts are compared with the count taken here, because the table may already hold
            // notices.
            int before = notices.GetMessageCount("101", 1001);
            Xt_xttsxxExtDTO notice = new Xt_xttsxxExtDTO { Xtdm00 = "OE", Jsksbh = "101", Xxnr00 = "下午三点科室例会" };
            notices.SendMessage(notice);
            Assert.Equal(before + 1, notices.GetMessageCount("101", 1001));
            // The notice goes to department 101 and does not show under department 201.
            Assert.Equal(before, notices.GetMessageCount("201", 1002));
            Vw_ht_xttsxx_dzblExtDTO sent = notices.GetMessage("101", 1001, null).Cast<Vw_ht_xttsxx_dzblExtDTO>().Single(n => n.Xxnr00 == "下午三点科室例会");
            string msg = "";
            // After InsertMessage the notice no longer counts for user 1001 but does count for
            // user 1003.
            Assert.True(notices.InsertMessage(sent, "101", "1001", ref msg));
            Assert.Equal(before, notices.GetMessageCount("101", 1001));
            Assert.Equal(before + 1, notices.GetMessageCount("101", 1003));
            // Cancelling by Xh0000 alone removes it for user 1003 as well.
            notices.CancelMessage(new Xt_xttsxxExtDTO { Xh0000 = sent.Xh0000 });
            Assert.Equal(before, notices.GetMessageCount("101", 1003));
        }

        [Fact]
        public void RightsAndRolesGrantedShowAtTheNextSignIn()
        {
            using (FrmRoles roles = new FrmRoles())
            {
                RoleEntity doctor = new RoleHandler().GetRoleList().Single(r => r.RoleName == "门诊医生");
                new RoleHandler().AddRoleRight(doctor.RoleId, "OE_XT", "OE");
                RoleEntity admin = new RoleHandler().GetRoleList().Single(r => r.RoleName == "系统管理员");
                admin.BeginDate = "20260101";
                new RoleHandler().AddRoleMember(1003, admin);
                roles.LoadRoles();
                // The node is matched by reference or by RoleId, because LoadRoles may create new
                // RoleEntity objects for the tree.
                Assert.Contains("成员：赵强", roles.tvRoles.Nodes.Cast<TreeNode>().Single(n => n.Tag == admin || ((RoleEntity)n.Tag).RoleId == admin.RoleId).Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
            // Signing in again reloads the user's roles, so the grant and the membership made
            // above show up.
            SignInLoader.SignIn("1003", "123456");
            Assert.Contains("系统管理员", SystemUtil.LoginUser.RoleList.Select(r => r.RoleName));
            Assert.Contains("OE_XT", SystemUtil.LoginUser.RoleList.Single(r => r.RoleName == "门诊医生").RightList.Select(r => r.PlugInId));
        }

        [Fact]
        public void MasterIndexAndExamReportComeFromTheBus()
        {
            // Points ZS_JCPTURL at EsbUrl, where the fixture runs VendorServer, and reloads so the
            // handlers read it; the test's last line sets it back to the 18090 address.
            new SystemHandler().updateSystemPatameters("ZS_JCPTURL", HisFixture.EsbUrl);
            SignInLoader.LoadParameters();
            DataTable index = CommonHandler.GetMasterIndexBrid00(5001);
            Assert.Equal(new[] { "5001/HIS", "T5001/PEIS" }, index.Rows.Cast<DataRow>().Select(r => r["BRID00"] + "/" + r["BRLB00"]));
            ArrayList reports = CommonHandler.GetExamineReport("T5001");
            com.obvivio.his.model.extdto.Yj_yw0000ExtDTO report = (com.obvivio.his.model.extdto.Yj_yw0000ExtDTO)reports[1];
            Assert.Equal(2, reports.Count);
            Assert.Equal("腹部彩超", report.Zlxmjc);
            Assert.Equal("周医生", report.Kdysxm);
            Assert.Equal("20261203", report.Zxrq00);
            Assert.Equal("张三 男 46岁", report.Brxxstr);
            Assert.Equal(5001, report.Brid00);
            new SystemHandler().updateSystemPatameters("ZS_JCPTURL", "http://127.0.0.1:18090/esb");
        }

        [Fact]
        public void ThePagingBarPagesThroughTheResults()
        {
            using (FrmPagingGrid form = new FrmPagingGrid())
            {
                form.Show();
                List<int> pages = new List<int>();
                // Records the page after each paging event; the first page is shown without an
                // event, so only pages 2 and 3 are recorded.
                form.paging.EventPaging += e => pages.Add(form.paging.CurrentPage);
                // 46 rows in pages of 20 give 3 pages holding 20, 20 and 6 rows; page 2 starts at
                // SFXMID 21 and the last page covers 41 to 46.
                Assert.Equal(3, form.paging.PageCount);
                Assert.Equal(20, form.grid.Rows.Count);
                ((Button)form.paging.Controls.Find("btnNext", true)[0]).PerformClick();
                Assert.Equal("21", Convert.ToString(form.grid.Rows[0].Cells["SFXMID"].Value));
                ((Button)form.paging.Controls.Find("btnLast", true)[0]).PerformClick();
                Assert.Equal(6, form.grid.Rows.Count);
                Assert.Equal(new[] { 2, 3 }, pages);
                Assert.Equal("显示 41-46 条", form.paging.Controls.Find("lblRecordRegion", true)[0].Text);
            }
        }

        [Fact]
        public void PrintDataOfAPrescriptionComesByMedicineKind()
        {
            using (FrmPrint print = new FrmPrint())
            {
                print.Query();
                // One grid per medicine kind, holding 2, 1 and 1 rows.
                Assert.Equal(new[] { 2, 1, 1 }, print.grids.Select(g => ((DataTable)g.DataSource).Rows.Count));
                Assert.Equal("金银花", ((DataTable)print.grids[2].DataSource).Rows[0]["YPMC00"]);
                Assert.Equal("打印模板：mzcf.frx", print.lblTemplate.Text);
            }
        }
    }
}
