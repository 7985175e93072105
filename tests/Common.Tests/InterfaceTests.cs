/*
 * Drives the insurance and outside-system interface classes, directly and through entries of the
 * start window, and checks the windows they raise, the rows they write and what the VendorServer
 * on port 18190 last received. The constructor runs before each test. It moves interface addresses
 * from port 18090 to 18190, signs in, selects patient 5001 and points HIS_CARD_FILE at a card file
 * it deletes. Windows runs an action while a timer collects and closes message boxes and web
 * windows. Open and Entry invoke a start-window entry, which shows its dialog modally, and act on
 * that dialog from a timer tick.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler.jks;
using Com.Obvivio.PubSystem.Common.jks;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.WinForms;
using Com.Obvivio.PubSystem.Start;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// The insurance and outside-system interfaces, switched on in BM_TYZD00 and pointed at the test's VendorServer.
    /// </summary>
    [Collection("His")]
    public class InterfaceTests
    {
        private static readonly string CardFile = Path.Combine(HisFixture.Home, "card.txt");

        public InterfaceTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            // Full addresses and bare port values are both rewritten; 18190 holds no 18090, so
            // running this again changes nothing.
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000=replace(replace(MC0000, ':18090/', ':18190/'), '18090', '18190')");
            OracleDataAccess.ExecuteNoneQuery("update XT_XTCS00 set VALUE0=replace(VALUE0, ':18090/', ':18190/')");
            SignInLoader.SignIn("1001", "123456");
            PatientSelector.SelectByPatient(5001);
            // With the card file deleted no card is found, as the settlement test shows before it
            // writes one.
            Environment.SetEnvironmentVariable("HIS_CARD_FILE", CardFile);
            File.Delete(CardFile);
        }

        /// <summary>
        /// What the VendorServer endpoint took last.
        /// </summary>
        private static string Sent(string endpoint)
        {
            // Each GET returns the body the endpoint last received; UTF-8 keeps the Chinese text
            // comparable.
            return new WebClient { Encoding = Encoding.UTF8 }.DownloadString("http://127.0.0.1:18190/" + endpoint);
        }

        /// <summary>
        /// Runs an action, closes the windows it opens (message boxes, the web page window) and gives their texts; waits up to
        /// wait milliseconds after it for a window that a reply in the background opens.
        /// </summary>
        private static List<string> Windows(Action action, int wait = 0)
        {
            List<string> texts = new List<string>();
            SynchronizationContext context = SynchronizationContext.Current;
            // A WindowsFormsSynchronizationContext lets replies posted back from background work
            // run on this thread while messages are pumped; the previous context is restored
            // before returning.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The tick also runs inside a modal box's own message loop, which is how boxes
                // shown during action get closed; the list is copied because Close changes
                // OpenForms.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    // The message box is recognised by type name and its text read from the
                    // private msgbox_text field by reflection.
                    if (form.GetType().Name == "MessageBoxForm")
                        texts.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    else if (form is FrmMessageBox)
                        texts.Add(form.Controls.Find("lblMsg", true)[0].Text);
                    else if (form is FrmWebBrowser)
                        texts.Add(form.Text + " " + Uri.UnescapeDataString(((FrmWebBrowser)form).url));
                    else
                        continue;
                    // Only the three recognised kinds are closed; any other form, such as a dialog
                    // Open is handling, is left open.
                    form.Close();
                }
            };
            timer.Start();
            action();
            // With wait 0 the loop never runs; with 10000 it pumps every 20 ms for up to ten
            // seconds, stopping as soon as one text is caught.
            for (DateTime end = DateTime.Now.AddMilliseconds(wait); texts.Count == 0 && DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
            }
            timer.Stop();
            SynchronizationContext.SetSynchronizationContext(context);
            return texts;
        }

        /// <summary>
        /// Opens an entry of the start window as the start does (modal) and acts on its dialog; what the act throws is thrown here.
        /// </summary>
        internal static void Open<T>(string entry, Action<T> act) where T : Form
        {
            // An exception from act is kept rather than thrown inside the tick, then rethrown once
            // the dialog is closed, with ExceptionDispatchInfo keeping its original stack trace.
            Exception failure = null;
            using (FrmMain main = new FrmMain())
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Until the entry's dialog is open the tick does nothing; stopping the timer
                    // first makes act run only once.
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                    if (form == null)
                        return;
                    timer.Stop();
                    try
                    {
                        act(form);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    // Closing the dialog ends its modal loop, so the entry's action and then this
                    // method return.
                    form.Close();
                };
                // The chosen entry's Tag holds an Action that opens the dialog modally; it blocks
                // until the tick closes it.
                timer.Start();
                ((Action)main.lvDialogs.Items.Cast<ListViewItem>().Single(i => i.Text == entry).Tag)();
            }
            if (failure != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>
        /// Opens an interface entry of the start window, types its number, clicks one of its buttons and gives what it shows.
        /// </summary>
        internal static string Entry(string entry, string button, string number)
        {
            string result = null;
            Open<FrmInterface>(entry, form =>
            {
                form.txtNumber.Text = number;
                form.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                result = form.txtResult.Text;
            });
            return result;
        }

        [Fact]
        public void SupervisionWarnsOfAFlaggedPrescriptionOnly()
        {
            Assert.True(Ybjgjk.Init());
            // A flagged prescription raises a single web window whose page is a data URL carrying
            // the warning; the request holds the prescription and "YB1", the given list without
            // its trailing comma.
            string warning = Assert.Single(Windows(() => Ybjgjk.ZNJGJK_3101("CF20261214001", "YB1,"), 10000));
            Assert.StartsWith("门诊交易提醒 data:text/html", warning);
            Assert.Contains("阿莫西林胶囊超过门诊7日限量", warning);
            Assert.Contains("\"cflsh0\":\"CF20261214001\",\"yjdjh0\":\"YB1\"", WebUtility.UrlDecode(Sent("RequestService")));
            Assert.Empty(Windows(() => Ybjgjk.ZNJGJK_3103(5001), 2000));
            Assert.Contains("\"brid00\":\"5001\"", WebUtility.UrlDecode(Sent("RequestService")));
            // For patient 5002 the entry reports its call, yet the last RequestService body is
            // unchanged, so nothing reached the endpoint.
            PatientSelector.SelectByPatient(5002);
            string sent = Sent("RequestService");
            Assert.Equal("3101 明细审核处方CF20261214001返回：True，有提醒时弹出提醒窗口", Entry("医保智能监管", "3101 明细审核", "CF20261214001"));
            Assert.Equal(sent, Sent("RequestService"));
        }

        [Fact]
        public void CreditPayAndFaceScanEndInTheirMessagesWithNothingPaid()
        {
            SystemUtil.SystemParameters["YS_XYFJK"] = "Y";
            string shown = null;
            // With no credit terminal the entry shows one message, returns an empty result and
            // writes no SF_XYFRZ0 row.
            Assert.Equal(new[] { "医保信用付终端未连接" }, Windows(() => shown = Entry("医保信用付与扫脸", "信用付", null)));
            Assert.Equal("", shown);
            Assert.Equal(0L, Convert.ToInt64(OracleDataAccess.ExecuteDataSet("select count(*) from SF_XYFRZ0").Tables[0].Rows[0][0]));
            string ickh00 = null;
            // A refused face-scan authorisation shows one message, returns an empty card number
            // and leaves isAuthorization false.
            Assert.Equal(new[] { "医保接口_用户授权authorization失败,返回-2,errmsg=医保扫脸接口未授权" }, Windows(() => ickh00 = Xyfjk.SweepFace()));
            Assert.Equal("", ickh00);
            Assert.False(Xyfjk.isAuthorization);
            PatientSelector.SelectByPatient(5002);
            Assert.Equal(new[] { "请先读卡选择有挂号的病人！" }, Windows(() => Entry("医保信用付与扫脸", "信用付", null)));
            // Patient 5002 gets the registration prompt until dqghxx00 is set, after which
            // CreditPay refuses the patient as not on credit pay.
            SystemUtil.dqghxx00 = new com.obvivio.his.model.emr.ext.Vw_ys_yxgh00ExtDTO { Brid00 = 5002 };
            Assert.Equal(new[] { "非信用付病人！" }, Windows(() => Xyfjk.CreditPay(SystemUtil.dqghxx00, true)));
        }

        [Fact]
        public void SettlementIsNotConnectedAndTheCardMakesARecord()
        {
            Assert.True(Ybddjs.Init());
            bool charged = true;
            Assert.Equal(new[] { "医保前置机未连接" }, Windows(() => charged = Ybddjs.Charge("1001", "101", "GH20261214001")));
            Assert.False(charged);
            // Setting YS_YHJSSFCYJB changes the failure message, but Charge returns false either
            // way.
            SystemUtil.SystemParameters["YS_YHJSSFCYJB"] = "Y";
            Assert.Equal(new[] { "多点结算失败！" }, Windows(() => charged = Ybddjs.Charge("1001", "101", "GH20261214001")));
            Assert.False(charged);
            Assert.Equal(new[] { "诊间建档出现异常：未检测到医保卡" }, Windows(Ybddjs.Zjjd));
            File.WriteAllText(CardFile, "type=sscard\nid=110101198003150016\nname=张三\nsex=男\nbirth=19800315\ncardno=S0001\n");
            Assert.Equal(new[] { "诊间建档成功！姓名：张三，卡号:S0001" }, Windows(Ybddjs.Zjjd));
            // The card's sex "男" is sent as xbiebh 1 and its birth value as csrq00.
            Assert.Contains("<brxm00>张三</brxm00><xbiebh>1</xbiebh><csrq00>19800315</csrq00>", Sent("zjjd"));
        }

        [Fact]
        public void TheFoodborneReportKeyIsStoredOnce()
        {
            Assert.True(SyxjbsbJk.Init());
            Windows(() => SyxjbsbJk.Shangbao(9001));
            // Reporting registration 9001 stores the key SYX9001 in YS_SYZBJK; the report endpoint
            // under that key returns the patient's name.
            Assert.Equal("SYX9001", OracleDataAccess.ExecuteDataSet("select DATA00 from YS_SYZBJK where GHID00=9001").Tables[0].Rows[0][0]);
            Assert.Contains("\"patientName\":\"张三\",\"guardian\":\"张小三\"", Sent("syxjb"));
            Assert.Equal("食源性疾病直报 SYX9001：张三", Sent("syxjb/report/SYX9001"));
        }

        [Fact]
        public void TheQueueCallSendsTheCalledAndWaitingPatients()
        {
            Assert.True(Xwjk.Init());
            Assert.Empty(Windows(() => Xwjk.Call(1)));
            string display = Sent("xwjh");
            // Ticket 1 is sent as the patient being called and ticket 2 in the waiting list with a
            // wait count of one; "1a" is later refused as a queue number.
            Assert.Contains("\"doingpatient\": {\"ticketno\": \"1号\",\"name\": \"张三\",\"cardno\": \"A0005001\"", display);
            Assert.Contains("\"waitpatientlist\": [{\"ticketno\": \"2号\",\"name\": \"李四\"", display);
            Assert.Contains("\"waitcount\": \"1\",\"remaincount\": \"28\"", display);
            Assert.Equal(new[] { "请输入正确的排队序号！" }, Windows(() => Entry("叫号与预约", "叫号", "1a")));
            // With the open flag N, Init returns false and Call(2) sends nothing, so the display
            // body stays as before; the flag is then set back to Y.
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000='N' where ZDMC00='星网叫号接口' and BH0000='open'");
            Assert.False(Xwjk.Init());
            Xwjk.Call(2);
            Assert.Equal(display, Sent("xwjh"));
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000='Y' where ZDMC00='星网叫号接口' and BH0000='open'");
        }

        [Fact]
        public void ThePatientPushedToTheEmrQueueIsReadBack()
        {
            Assert.True(HtJk.Init());
            HtJk.SendBrxx("GH20261214001");
            HtJk.open = "N";
            // ReadQueue takes the message off queue PS10005: the first read returns the pushed
            // patient, the second an empty string.
            string message = FrmInterface.ReadQueue("PS10005");
            Assert.Contains("<UserName>HIS</UserName><Password>his-esb</Password>", message);
            Assert.Contains("<OUTHOSP_INDEX_NO>GH20261214001</OUTHOSP_INDEX_NO><PAT_INDEX_NO>5001</PAT_INDEX_NO><PAT_NAME>张三</PAT_NAME>", message);
            Assert.Equal("", FrmInterface.ReadQueue("PS10005"));
        }

        [Fact]
        public void ThePrescriptionNotificationCarriesTheAmountToPayAndIsAnswered()
        {
            Assert.Contains("<resultDesc>已通知张三待缴费56.8元</resultDesc>", Entry("瑞博处方提醒", "推送提醒", null));
            // The answer names the amount due, and the HTML-decoded request carries the
            // registration, patient and the total 56.8.
            string request = WebUtility.HtmlDecode(Sent("ruibo"));
            Assert.Contains("<hisRegisterId>9001</hisRegisterId><realName>张三</realName><idCard>110101198003150016</idCard><patientCard>A0005001</patientCard>", request);
            Assert.Contains("<totalAmount>56.8</totalAmount>", request);
        }

        [Fact]
        public void WithNoPatientReadTheEntriesAskForACardAndAnEmptySpotOfTheListOpensNothing()
        {
            SystemUtil.patient = null;
            SystemUtil.dqghxx00 = null;
            // Windows gathers texts across several entries, so two entries give two prompts and
            // the three result buttons give three.
            Assert.Equal(new[] { "请先读卡选择病人！", "请先读卡选择病人！" }, Windows(() => { Entry("医保智能监管", "3101 明细审核", "CF20261214001"); Entry("医保智能监管", "3103 交易提醒", null); }));
            Assert.Equal(Enumerable.Repeat("请先读卡选择病人！", 3), Windows(() => { foreach (string button in new[] { "近期结果", "结果页面", "身份证校验" }) Entry("检查检验互认", button, null); }));
            using (FrmMain main = new FrmMain())
            {
                // Item activation is raised by reflection with no item selected, and it must open
                // no window.
                Assert.Empty(Windows(() => typeof(ListView).GetMethod("OnItemActivate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.lvDialogs, new object[] { EventArgs.Empty })));
            }
        }

        [Fact]
        public void SwitchedOffTheRuiBoAndFoodborneEntriesSendNothing()
        {
            Assert.True(Rbjk.Init() && SyxjbsbJk.Init());
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000='N' where BH0000='open' and ZDMC00 in ('瑞博接口','食源性疾病直报接口')");
            try
            {
                // Bodies taken before the entries run show that neither endpoint received anything
                // while switched off; finally turns both interfaces back on.
                string ruibo = Sent("ruibo"), syxjb = Sent("syxjb");
                OracleDataAccess.ExecuteNoneQuery("delete from YS_SYZBJK");
                string pushed = null, reported = null;
                Assert.Empty(Windows(() => { pushed = Entry("瑞博处方提醒", "推送提醒", null); reported = Entry("食源性疾病直报", "上报", null); }));
                Assert.Equal(new[] { "接口未开启", "接口未开启" }, new[] { pushed, reported });
                Assert.Equal(ruibo, Sent("ruibo"));
                Assert.Equal(syxjb, Sent("syxjb"));
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000='Y' where BH0000='open' and ZDMC00 in ('瑞博接口','食源性疾病直报接口')");
            }
        }
    }
}
