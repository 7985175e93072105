/*
 * Drives the exam and lab order form through its item picker, Save, Delete and Refund, and checks
 * the results in the order table. Before each test the constructor rewrites the client settings,
 * signs in, selects a patient by card and empties the order table, so every test starts from the
 * same state. Pick works the picker through the callback the form hands it, Select marks rows in
 * the saved-order list, and Orders reduces the rows of visit 9001 to one comparable string.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.jks;
using Com.Obvivio.PubSystem.Common.WinForms;
using Com.Obvivio.PubSystem.ObservationInput;
using Com.Obvivio.PubSystem.Start;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Joining the "His" collection gives these tests the one HisFixture shared with the other test
    /// classes and keeps them from running in parallel with those classes, since all of them use
    /// the same database and the static signed-in user.
    /// </summary>
    [Collection("His")]
    public class ExamTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset runs before every test and
        /// undoes a patient switch or another user's sign-in left by an earlier test.
        /// </summary>
        public ExamTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
            PatientSelector.SelectByCard("A0005001", "N0005001");
            // Without this, the strings built by Orders would also hold rows saved by earlier
            // tests.
            OracleDataAccess.ExecuteNoneQuery("delete from YJ_YW0000");
        }

        /// <summary>
        /// Searches all nested controls by name and takes the first hit; with no match the indexing
        /// throws and the test fails there.
        /// </summary>
        private static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Opens the picker from the order form, searches by pinyin, ticks the rows named and confirms.
        /// </summary>
        internal static int Pick(FrmExamOrders orders, string lbmc, string pinyin, params string[] names)
        {
            // Stays -1 if the form never invokes the callback, which tells that case apart from an
            // empty list.
            int rows = -1;
            orders.cmbLbmc.SelectedItem = lbmc;
            orders.Pick(selector =>
            {
                Find<TextBox>(selector, "txtsearchStr").Text = pinyin;
                DataGridView list = Find<DataGridView>(selector, "dgvList");
                // Counted after the search text is set, so this is the filtered count: "QQQ" gives
                // 0 and "XB" gives 2 in the first test.
                rows = list.Rows.Count;
                list.ClearSelection();
                // A row is ticked when its zlxmjc cell equals one of the names; a name that
                // matches no row is ignored, so confirming with no names ticks nothing.
                foreach (DataGridViewRow row in list.Rows.Cast<DataGridViewRow>().Where(r => names.Contains((string)r.Cells["zlxmjc"].Value)))
                {
                    row.Cells["select"].Value = true;
                }
                Find<Button>(selector, "confirmBtn").PerformClick();
            });
            return rows;
        }

        private static string Orders()
        {
            // Each row reads name*quantity=amount/status, in item-id order, joined by commas; %g
            // drops trailing zeros, so quantity 1 and amount 20 give "*1=20". With no rows the
            // result is the empty string.
            return string.Join(",", OracleDataAccess.ExecuteDataSet("select ZLXMJC||'*'||printf('%g', SL0000)||'='||printf('%g', ZJE000)||'/'||ZT0000 from YJ_YW0000 where ZYGHID=9001 order by ZLXMID").Tables[0]
                .Rows.Cast<DataRow>().Select(r => r[0]));
        }

        private static void Select(FrmExamOrders orders, params string[] names)
        {
            // Reloads first so the list holds what is now saved, then selects each item whose
            // second column, the item name, is among the names.
            orders.LoadOrders();
            foreach (ListViewItem item in orders.lvOrders.Items.Cast<ListViewItem>().Where(i => names.Contains(i.SubItems[1].Text)))
            {
                item.Selected = true;
            }
        }

        [Fact]
        public void PinyinSearchNarrowsTheListAndThePickedItemsComeBackWithTheirFees()
        {
            using (FrmExamOrders orders = new FrmExamOrders())
            {
                orders.Show();
                Assert.Equal(0, Pick(orders, "检查", "QQQ"));
                Assert.Equal(2, Pick(orders, "检查", "XB", "胸部正位片", "胸部CT平扫"));
                Assert.Equal(new[] { "胸部CT平扫 280", "胸部正位片 80" }, orders.picked.Cast<Hashtable>().Select(h => h["ZLXMJC"] + " " + h["SFJE00"]).OrderBy(s => s));
                PatientSelector.SelectByCard("A0005003", "N0005003");
                orders.picked.Clear();
                Pick(orders, "检查", "XBCT", "胸部CT平扫");
                Assert.Equal("乙类 0.2", ((Hashtable)orders.picked[0])["YBLBMC"] + " " + ((Hashtable)orders.picked[0])["ZFBL00"]);
            }
        }

        [Fact]
        public void AnItemsRelatedInformationIsShown()
        {
            using (FrmXmxgxx info = new FrmXmxgxx("30201"))
            {
                Assert.Equal("检查前取下头部金属物品；不能配合者需镇静。", Find<TextBox>(info, "txtXmsm").Text);
            }
        }

        [Fact]
        public void SavedLabOrdersGetTheBloodDrawAndTubeFeesWhichFollowDeletes()
        {
            using (FrmExamOrders orders = new FrmExamOrders())
            {
                orders.Show();
                Pick(orders, "检验检查", "XCG", "血常规");
                Pick(orders, "检验检查", "GGN", "肝功能");
                orders.Save();
                // Two lab items saved together bring one blood-draw fee row and a tube row with
                // quantity 2 and amount 2.
                Assert.Equal("血常规*1=20/0,肝功能*1=60/0,静脉采血*1=4/0,一次性采血管*2=2/0", Orders());
                Pick(orders, "检验检查", "SGN", "肾功能");
                orders.Save();
                // The second Save adds the third item without another blood-draw row and keeps the
                // tube quantity at 2.
                Assert.Equal("血常规*1=20/0,肝功能*1=60/0,肾功能*1=45/0,静脉采血*1=4/0,一次性采血管*2=2/0", Orders());
                Select(orders, "血常规");
                orders.Delete();
                // Deleting one lab item takes the tube row from 2 to 1, and its amount from 2 to
                // 1, while the blood-draw row stays; once no lab item remains, both rows are gone.
                Assert.Equal("肝功能*1=60/0,肾功能*1=45/0,静脉采血*1=4/0,一次性采血管*1=1/0", Orders());
                Select(orders, "肝功能", "肾功能");
                orders.Delete();
                Assert.Equal("", Orders());
            }
        }

        [Fact]
        public void AnOrderIsListedSentRefundedAndASentOrRepeatedOneIsRefused()
        {
            using (FrmExamOrders orders = new FrmExamOrders())
            {
                orders.Show();
                Pick(orders, "检查", "FBCC", "腹部彩超");
                orders.Save();
                orders.LoadOrders();
                Assert.Equal("腹部彩超 新开", orders.lvOrders.Items[0].SubItems[1].Text + " " + orders.lvOrders.Items[0].SubItems[4].Text);
                Pick(orders, "检查", "FBCC", "腹部彩超");
                // Picking the same item again in this visit makes Save throw a ServiceException,
                // and the next line checks that both picked lists end up empty.
                Assert.Equal("“腹部彩超”本次就诊已开立，不能重复开立！", Assert.Throws<ServiceException>(() => orders.Save()).ErrMsg);
                Assert.Equal(0, orders.picked.Count + orders.lvPicked.Items.Count);
                Select(orders, "腹部彩超");
                Assert.Throws<ServiceException>(() => orders.Refund());
                // Passes each selected order's Yjdjh0, taken from the list item's Tag, to
                // ExamHandler.Execute; after that the order counts as sent and Delete is refused.
                ExamHandler.Execute(new ArrayList(orders.lvOrders.SelectedItems.Cast<ListViewItem>().Select(i => new com.obvivio.his.model.extdto.Yj_yw0000ExtDTO { Yjdjh0 = ((com.obvivio.his.model.emr.ext.Vw_ys_bmbm_zlzd_mzdzblExtDTO)i.Tag).Yjdjh0 }).ToList()));
                Select(orders, "腹部彩超");
                Assert.Equal("“腹部彩超”已发送，不能修改或删除！", Assert.Throws<ServiceException>(() => orders.Delete()).ErrMsg);
                // Moves every address in BM_TYZD00 from port 18090 to 18190, the port on which the
                // fixture starts VendorServer, so the reminder call reaches it.
                OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000=replace(MC0000, ':18090/', ':18190/')");
                // The pending amount falls from 216.8 here to 56.8 after the refund, a drop of
                // 160, which is the amount of the refunded order.
                Assert.Contains("待缴费216.8元", InterfaceTests.Entry("瑞博处方提醒", "推送提醒", null));
                orders.Refund();
                Assert.Equal("腹部彩超*1=160/9", Orders());
                Assert.Contains("待缴费56.8元", InterfaceTests.Entry("瑞博处方提醒", "推送提醒", null));
                Assert.Equal(1, ExamHandler.GetZlxmList("0", "GH20261214001", true, "3", null).Count);
                Assert.True(MtywJk.Init());
                Assert.Equal("本次挂号没有检查单", ExamInterfaces.Orders());
            }
        }

        [Fact]
        public void AnAuditedOrderTakesTheDoctorsFeedbackToTheServer()
        {
            OracleDataAccess.ExecuteNoneQuery("delete from YS_YLPAFK");
            // A WinForms Timer ticks on the UI thread, so it still runs while Save waits in a
            // modal dialog; each tick closes open message boxes and answers the feedback form.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // ToList copies OpenForms first, since closing a form changes that collection
                // during the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        form.Close();
                    }
                    else if (form is FrmFeedback)
                    {
                        // Index 1 is stored as REASON_NO "02" in the feedback row.
                        Find<ComboBox>(form, "cmbYy").SelectedIndex = 1;
                        Find<Button>(form, "btnQd").PerformClick();
                    }
                }
            };
            using (FrmExamOrders orders = new FrmExamOrders())
            {
                orders.Show();
                Pick(orders, "检查", "TLCT", "头颅CT平扫");
                timer.Start();
                orders.Save();
                timer.Stop();
            }
            DataRow feedback = OracleDataAccess.ExecuteDataSet("select * from YS_YLPAFK").Tables[0].Rows[0];
            Assert.Equal("GH20261214001 02 110101197506011001 李明", feedback["VISIT_NO"] + " " + feedback["REASON_NO"] + " " + feedback["DOCTOR_CODE"] + " " + feedback["DOCTOR_NAME"]);
            Assert.StartsWith("YLPA", (string)feedback["TRAN_SERIAL_NO"]);
            Assert.Equal(OracleDataAccess.ExecuteDataSet("select YJDJH0 from YJ_YW0000").Tables[0].Rows[0][0].ToString(), feedback["DOCTOR_ADVICE_NO"]);
        }
    }
}
