/*
 * Tests the observation picker and the order calls behind it against the database. The constructor
 * signs in, selects a patient and empties YJ_YWMX00 and YJ_YW0000, so Orders starts with none.
 * Open shows a picker whose callbacks count refreshes and flag closing. Search types into its
 * search box and runs the private key-up handler by reflection, returning the result grid. Orders
 * reads the current registration's orders through ObservationHandler, and fee items are read per
 * order number.
 */
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.ObservationInput;
using Com.Obvivio.PubSystem.Start;
using com.obvivio.his.model.emr.ext;
using Xunit;

namespace Common.Tests
{
    [Collection("His")]
    public class ObservationTests
    {
        /// <summary>
        /// Counted by the picker's refresh callback: the confirm test expects one call, the
        /// empty-search test none.
        /// </summary>
        private int refreshed;
        /// <summary>
        /// Set by the picker's close callback; the Escape test polls it.
        /// </summary>
        private bool closed;

        public ObservationTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
            PatientSelector.SelectByCard("A0005001", null);
            OracleDataAccess.ExecuteNoneQuery("delete from YJ_YWMX00");
            OracleDataAccess.ExecuteNoneQuery("delete from YJ_YW0000");
        }

        private ObservationProjectSelector Open()
        {
            ObservationProjectSelector selector = new ObservationProjectSelector(FrmObservation.Lbbh00, "", () => refreshed++, () => closed = true);
            selector.Show();
            return selector;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match, so an unknown name throws
            // rather than returning null.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static DataGridView Search(ObservationProjectSelector selector, string text)
        {
            TextBox box = Find<TextBox>(selector, "txtsearchStr");
            box.Text = text;
            // The handler is passed null event args, which works only while it reads nothing from
            // them.
            typeof(ObservationProjectSelector).GetMethod("txtsearchStr_KeyUp", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(selector, new object[] { box, null });
            return Find<DataGridView>(selector, "dgvList");
        }

        private static ArrayList Orders()
        {
            // Orders are looked up by the current registration's Ghh000, so they follow whichever
            // patient the constructor selected.
            return ObservationHandler.GetJyxmList(SystemUtil.dqghxx00.Ghh000);
        }

        [Fact]
        public void TwoPickedTestsAreSavedWithTheirFeeItemsAndListedAsThePatientsOrders()
        {
            using (ObservationProjectSelector selector = Open())
            {
                DataGridView list = Search(selector, "x");
                Assert.Equal(new[] { "血常规", "血脂四项" }, list.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["zlxmjc"].Value));
                Assert.Equal("合计:20", Find<Control>(selector, "labPrice").Text);
                // With both rows selected, confirm is expected to save both tests, close the
                // picker and refresh once.
                list.SelectAll();
                Find<Button>(selector, "confirmBtn").PerformClick();
                Assert.True(closed);
            }
            Assert.Equal(1, refreshed);
            ArrayList orders = Orders();
            // Sorted by Zlxmid so the comparison doesn't depend on the order the handler returns;
            // each entry reads name:amount:department.
            Assert.Equal(new[] { "血常规:20:检验科", "血脂四项:40:检验科" }, orders.Cast<Vw_ys_jysqywExtDTO>().OrderBy(o => o.Zlxmid).Select(o => o.Zlxmjc + ":" + o.Je0000 + ":" + o.Zxksmc));
            ArrayList fees = ObservationHandler.GetJyxmmxList(orders.Cast<Vw_ys_jysqywExtDTO>().Single(o => o.Zlxmjc == "血常规").Yjdjh0, null);
            Assert.Equal(new[] { "血常规:20" }, fees.Cast<Vw_ys_ywmxxmExtDTO>().Select(f => f.Xmmc00 + ":" + f.Dj0000));
        }

        [Fact]
        public void AnOrderIsCopiedAndOneIsDeleted()
        {
            using (ObservationProjectSelector selector = Open())
            {
                Search(selector, "GGN").SelectAll();
                Find<Button>(selector, "btnContinue").PerformClick();
            }
            Vw_ys_jysqywExtDTO order = (Vw_ys_jysqywExtDTO)Orders()[0];
            // Copies the first order, with 1003 as the second argument; orders[1] below is taken
            // to be the copy.
            ObservationHandler.CopyObservation(order.Yjdjh0.Value, 1003);
            ArrayList orders = Orders();
            Assert.Equal(2, orders.Count);
            ArrayList copyFees = ObservationHandler.GetJyxmmxList(((Vw_ys_jysqywExtDTO)orders[1]).Yjdjh0, null);
            Assert.Equal(new[] { "肝功能" }, copyFees.Cast<Vw_ys_ywmxxmExtDTO>().Select(f => f.Xmmc00));
            // Popflag 3 with the registration and the order's Zlxmid is sent through SaveZlxm.
            // Afterwards one order remains, carrying the original's Yjdjh0 and one fee line.
            Sp_ysjyjcsqwhExtDTO delete = new Sp_ysjyjcsqwhExtDTO { Pghid00 = SystemUtil.dqghxx00.Ghid00, Pzlxmid = order.Zlxmid, Popflag = 3 };
            ObservationHandler.SaveZlxm(delete);
            Assert.Equal(new[] { order.Yjdjh0 }, Orders().Cast<Vw_ys_jysqywExtDTO>().Select(o => o.Yjdjh0));
            Assert.Single(ObservationHandler.GetJyxmmxList(order.Yjdjh0, null));
        }

        [Fact]
        public void ASearchMatchingNothingShowsAnEmptyListAndSavesNothing()
        {
            using (ObservationProjectSelector selector = Open())
            {
                Assert.Equal(0, Search(selector, "ZZZ").Rows.Count);
                Assert.Equal("合计:0", Find<Control>(selector, "labPrice").Text);
                // Confirm with no rows selected must keep the picker open and trigger no refresh
                // or save.
                Find<Button>(selector, "confirmBtn").PerformClick();
                Assert.True(selector.Visible);
            }
            Assert.Equal(0, refreshed);
            Assert.Empty(Orders());
        }

        [Fact]
        public void EscapePressedAnywhereClosesThePicker()
        {
            ObservationProjectSelector selector = Open();
            // xdotool sends Escape through the X server to whatever window has focus, not to a
            // chosen control.
            Process.Start("xdotool", "key Escape").WaitForExit();
            Stopwatch watch = Stopwatch.StartNew();
            // Pumps messages for up to 5000 ms so the key reaches the picker and the close
            // callback can run.
            while (!closed && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
            }
            Assert.True(closed);
            Assert.True(selector.IsDisposed || !selector.Visible);
        }
    }
}
