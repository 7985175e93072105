/*
 * Drives exam booking and exam and lab result recognition for one patient, against a local HTTP
 * server on port 18190. The constructor moves every BM_TYZD00 URL from port 18090 to 18190 and
 * empties YJ_YW0000, so the only exam orders are those a test creates. It then signs in and
 * selects the patient. OrderTwoExams creates two orders through FrmExamOrders. WhileOpen handles
 * the windows the booking code opens, and Sent reads back what the server recorded at an endpoint.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Jcjyhrjk;
using Com.Obvivio.PubSystem.Common.jks;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.WinForms;
using Com.Obvivio.PubSystem.Start;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Exam booking (明天医网) and exam/lab mutual recognition against the test's VendorServer, for patient 5001.
    /// </summary>
    [Collection("His")]
    public class ExamBookingTests
    {
        public ExamBookingTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            // replace is applied to both columns of every row, so each configured endpoint on the
            // old port moves to the new one.
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000=replace(MC0000, ':18090/', ':18190/'), BZ0000=replace(BZ0000, ':18090/', ':18190/')");
            OracleDataAccess.ExecuteNoneQuery("delete from YJ_YW0000");
            SignInLoader.SignIn("1001", "123456");
            PatientSelector.SelectByCard("A0005001", "N0005001");
        }

        private static string Sent(string endpoint)
        {
            // The recorded text is fetched with a GET and decoded as UTF-8, so the Chinese content
            // compares correctly.
            return new WebClient { Encoding = Encoding.UTF8 }.DownloadString("http://127.0.0.1:18190/" + endpoint);
        }

        /// <summary>
        /// Runs an action while a timer acts on the windows it opens: each open form of a kind given is handed to its action once.
        /// </summary>
        private static void WhileOpen(Action action, params (Type Kind, Action<Form> Act)[] acts)
        {
            // The timer fires every 100 ms while a window stays open. The seen set makes sure each
            // visible form gets its actions only once.
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && seen.Add(f)).ToList())
                {
                    // A kind matches when the form is an instance of it or shares its simple type
                    // name. typeof(Form) therefore matches every form, and its action filters
                    // further by name.
                    foreach (var act in acts.Where(a => a.Kind.IsInstanceOfType(form) || a.Kind.Name == form.GetType().Name))
                        act.Act(form);
                }
            };
            timer.Start();
            action();
            timer.Stop();
        }

        private static long[] OrderTwoExams()
        {
            using (FrmExamOrders orders = new FrmExamOrders())
            {
                orders.Show();
                ExamTests.Pick(orders, "检查", "XBCTPS", "胸部CT平扫");
                ExamTests.Pick(orders, "检查", "FBCC", "腹部彩超");
                orders.Save();
            }
            // Ordering by ZLXMID puts the CT order first and the ultrasound second, which the
            // assertions index by.
            return OracleDataAccess.ExecuteDataSet("select YJDJH0 from YJ_YW0000 order by ZLXMID").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();
        }

        [Fact]
        public void TwoExamOrdersAreBookedIntoSlotsTheUltrasoundReceiptPrintsAndABookingIsCancelled()
        {
            long[] orders = OrderTwoExams();
            Assert.True(MtywJk.Init());
            // Init succeeds, and the token it keeps is XML with a Token element.
            Assert.NotNull(System.Xml.Linq.XElement.Parse(MtywJk.userToken).Element("Token"));
            string listed = ExamInterfaces.Orders();
            Assert.Contains(orders[0] + " 胸部CT平扫", listed);
            Assert.Contains(orders[1] + " 腹部彩超", listed);
            List<string> rows = new List<string>();
            string receipt = null;
            // JcyySave opens MtywForm. The action records each row's columns 0, 1, 2 and 6 and
            // selects row 1, column 4.
            WhileOpen(MtywJk.JcyySave,
                (typeof(MtywForm), form =>
                {
                    DataGridView grid = (DataGridView)form.Controls.Find("dataGridViewX1", true)[0];
                    rows.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value + " " + r.Cells[6].Value));
                    grid.CurrentCell = grid.Rows[1].Cells[4];
                    // BeginInvoke queues the click and the close until after the current tick, so
                    // later ticks can still handle windows the click opens, such as the receipt.
                    form.BeginInvoke((Action)(() =>
                    {
                        typeof(MtywForm).GetMethod("dataGridViewX1_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(4, 1) });
                        form.Close();
                    }));
                }),
                (typeof(fr3Printf), form => { receipt = form.Text; form.Close(); }));
            // Both orders are expected in the first slot of the following day, 08:00 in
            // 08:00-08:30.
            string tomorrow = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            Assert.Equal(new[] { orders[0] + " 预约成功 " + tomorrow + " 08:00 08:00-08:30", orders[1] + " 预约成功 " + tomorrow + " 08:00 08:00-08:30" }, rows);
            Assert.Equal("明天医网检查预约打印", receipt);
            // The server's record holds escaped XML, so it is decoded before looking for the US
            // section of the ultrasound booking.
            Assert.Contains("<ServiceSectID>US</ServiceSectID>", WebUtility.HtmlDecode(Sent("mtyw/Exam.svc")));
            Assert.Equal("Success", MtywJk.Jcyyqc(orders[1].ToString()));
            // Cancelling the same booking a second time returns Fail.
            Assert.Equal("Fail", MtywJk.Jcyyqc(orders[1].ToString()));
        }

        [Fact]
        public void BookingWithTheInterfaceSwitchedOffSendsNothing()
        {
            long[] orders = OrderTwoExams();
            Assert.True(MtywJk.Init());
            // The interface switch is set to N and restored to Y in finally. Init then fails, and
            // every call answers that the interface is off.
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000='N' where ZDMC00='明天医网接口' and BH0000='open'");
            try
            {
                string before = Sent("mtyw/Exam.svc");
                Assert.False(MtywJk.Init());
                MtywJk.JcyySave();
                Assert.Equal("接口未开启", ExamInterfaces.Orders());
                Assert.Equal("接口未开启", InterfaceTests.Entry("检查预约（明天医网）", "取消预约", orders[0].ToString()));
                // The server's record is identical before and after, so nothing was sent.
                Assert.Equal(before, Sent("mtyw/Exam.svc"));
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000='Y' where ZDMC00='明天医网接口' and BH0000='open'");
            }
        }

        [Fact]
        public void ThePatientsRecentResultsAreListedAndTheirPageOpens()
        {
            ArrayList labs, lines, exams;
            Assert.True(JcjyhrjkHandler.GetJyyyXm(out labs));
            Assert.Equal(new[] { "JY2026121001 市第二人民医院 血常规", "JY2026121102 市第三医院 肝功能" },
                labs.Cast<Vw_jy_yw0000ExtDTO>().Select(l => l.SectionNo + " " + l.Jgmc00 + " " + l.Zlxmjc));
            Assert.True(JcjyhrjkHandler.GetJymxyyXm("H0002", "JY2026121001", "20261210001", out lines));
            Assert.Equal(new[] { "白细胞计数 6.5 10^9/L", "血红蛋白 142 g/L" }, lines.Cast<Vw_jy_jyjg00ExtDTO>().Select(l => l.Zwmc00 + " " + l.Jyjg00 + " " + l.Jgdw00));
            // With the patient's Brzjbh cleared, the exam query still finds the patient's report.
            SystemUtil.patient.Brzjbh = null;
            Assert.True(JcjyhrjkHandler.GetJcyyXm(out exams));
            Assert.Equal("CT2026120801 胸部CT平扫 胸部CT平扫未见异常。", string.Join(",", exams.Cast<Yj_yw0000ExtDTO>().Select(e => e.Bgdh00 + " " + e.Zlxmjc + " " + e.Yxzd00)));
            Assert.True(JcjyhrjkHandler.GetJyJcXm("1"));
            Assert.True(JcjyhrjkHandler.frm.Visible);
            Assert.Equal("近期检查项目", JcjyhrjkHandler.frm.Text);
            // The opened page's URL still carries the patient's ID number as sfzjh0.
            Assert.Contains("/hr/page?sfzjh0=110101198003150016", SystemUtil.JqjcUrl);
            JcjyhrjkHandler.Formclose();
        }

        [Fact]
        public void ACitedResultRecordsTheRecognitionOfTheOrdersSoItsWindowCloses()
        {
            Assert.Equal("已引用CT2026120801为本次挂号的互认结果", ExamInterfaces.Cite("CT2026120801"));
            // The recorded save request must not contain a member list ending in ",}".
            Assert.DoesNotContain(",}", Sent("hr/savehrjgyy"));
            // Before any exam order exists, Confirm reports that the registration has none.
            Assert.Equal("本次挂号没有检查单", ExamInterfaces.Confirm());
            long[] orders = OrderTwoExams();
            // The ultrasound order is executed and then refunded, so only the CT order is left to
            // recognise.
            ExamHandler.Execute(new ArrayList { new Yj_yw0000ExtDTO { Yjdjh0 = orders[1] } });
            using (FrmExamOrders form = new FrmExamOrders())
            {
                form.Show();
                form.LoadOrders();
                form.lvOrders.Items[1].Selected = true;
                form.Refund();
            }
            string confirmed = null;
            WhileOpen(() => confirmed = ExamInterfaces.Confirm());
            // The record id sits between full-width parentheses at the end. A reply ending in
            // "（HR9001-x）" gives "HR9001-x".
            string bchrid = confirmed.Substring(confirmed.IndexOf('（') + 1).TrimEnd('）');
            Assert.Equal("检查单" + orders[0] + "已互认（" + bchrid + "）", confirmed);
            Assert.StartsWith("HR9001-", bchrid);
            // The WLPT_HRJG00 row for that id links the CT order to the cited report.
            Assert.Equal(orders[0] + " CT2026120801", OracleDataAccess.ExecuteDataSet("select XMID00||' '||BGDH00 from WLPT_HRJG00 where BCHRID='" + bchrid + "'").Tables[0].Rows[0][0]);
        }

        [Fact]
        public void TheRecognitionWindowCannotCloseBeforeTheRecognitionIsRecordedAndAnUnknownReportIsNotCited()
        {
            List<string> messages = new List<string>();
            using (UrlJm window = new UrlJm("1", "HR-TEST"))
            {
                // Closing is refused with a box titled 提示 while WLPT_HRJG00 has no row for the
                // window's id. Once the row exists, Close succeeds.
                WhileOpen(() => { window.Show(); window.Close(); }, (typeof(Form), f => { if (f.GetType().Name == "MessageBoxForm") { messages.Add(f.Text); f.Close(); } }));
                Application.DoEvents();
                Assert.True(window.Visible);
                OracleDataAccess.ExecuteNoneQuery("insert into WLPT_HRJG00(BCHRID) values('HR-TEST')");
                window.Close();
                Assert.False(window.Visible);
            }
            // An unknown report makes SaveHryy return false with a box titled 互认引用. messages
            // collects box titles, not their text.
            WhileOpen(() => Assert.False(JcjyhrjkHandler.SaveHryy(new ArrayList { new Wlpt_hryy00ExtDTO { Bgdh00 = "NO-SUCH", Zyghid = 9001 } })),
                (typeof(Form), f => { if (f.GetType().Name == "MessageBoxForm") { messages.Add(f.Text); f.Close(); } }));
            Assert.Equal(new[] { "提示", "互认引用" }, messages);
        }

        [Fact]
        public void AnIdNumberIsCheckedForLengthDigitsProvinceBirthDateAndCheckDigit()
        {
            // The inputs differ from the one valid number in a single way each: a changed last
            // digit gives 5, "13" in the month place gives 4, "99" as the first two digits gives
            // 3, a letter at the end gives 2, and a 32-character string gives 1.
            Assert.Equal(0, JcjyhrjkHandler.CheckIDCard("110101198003150017"));
            Assert.Equal(5, JcjyhrjkHandler.CheckIDCard("110101198003150016"));
            Assert.Equal(4, JcjyhrjkHandler.CheckIDCard("110101198013150016"));
            Assert.Equal(3, JcjyhrjkHandler.CheckIDCard("990101198003150016"));
            Assert.Equal(2, JcjyhrjkHandler.CheckIDCard("11010119800315001A"));
            Assert.Equal(1, JcjyhrjkHandler.CheckIDCard("802CC54A8B8D4F4025283BF5A2F90A11"));
        }
    }
}
