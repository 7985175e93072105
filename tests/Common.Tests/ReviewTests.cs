/*
 * Builds a prescription in FrmDrugInput and sends it through PrescriptionReview.Review, with the
 * review services' URLs moved from port 18090 to 18190 on a local server. Pick adds a drug by
 * typing its pinyin code into the picker. Review runs the check while a timer answers each modal
 * dialog: message boxes are closed and other dialogs are handed to the test's answer. Sent reads
 * back what the server recorded for an endpoint. The log table YS_CFSHRZ and the returned
 * prescription lines show what passed and which reasons were kept.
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
using Com.Obvivio.PubSystem.Common.Controls.DrugInput;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Frm;
using Com.Obvivio.PubSystem.Common.jks;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// The drug-picker entry's prescription sent for prescription review (Ystjk) and drug-use review (YjzcJk), both pointed at
    /// the test's VendorServer.
    /// </summary>
    [Collection("His")]
    public class ReviewTests
    {
        private readonly FrmDrugInput entry = new FrmDrugInput();

        public ReviewTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000=replace(MC0000, ':18090/', ':18190/')");
            // The clientPath row is set to the helper executable under the fixture's home folder,
            // joined with a backslash after a trailing slash is trimmed.
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000='" + HisFixture.Home.TrimEnd('/') + "\\VendorServer.exe' where BH0000='clientPath'");
            SignInLoader.SignIn("1001", "123456");
            PatientSelector.SelectByPatient(5001);
        }

        /// <summary>
        /// Picks the drug of a pinyin code in the picker, at a dose per time (empty: one capsule's content); or, with act, narrows
        /// the picker to it and acts on the picker instead.
        /// </summary>
        private void Pick(string code, string dose, Action<DrugInputForm> act = null)
        {
            entry.txtDose.Text = dose;
            // Open(0) hands back the picker, and using disposes it once the pick or act is done.
            using (DrugInputForm form = entry.Open(0))
            {
                form.Show();
                Application.DoEvents();
                form.TxtValue.Text = code;
                // The full code goes into the box, but only its last letter is sent as a key,
                // uppercased because Keys letter values equal the uppercase character codes.
                // Return then accepts the drug. It is left out when act is given, so the picker
                // stays on the narrowed list.
                foreach (Keys key in act == null ? new[] { (Keys)char.ToUpper(code.Last()), Keys.Return } : new[] { (Keys)char.ToUpper(code.Last()) })
                {
                    typeof(DrugInputForm).GetMethod("TxtValue_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form.TxtValue, new KeyEventArgs(key) });
                    Application.DoEvents();
                }
                act?.Invoke(form);
            }
        }

        /// <summary>
        /// Sends the entry's prescription for review; each dialog it opens is handed to answer (a message box
        /// is closed), and its type (a message box's text) put in the list.
        /// </summary>
        private bool Review(List<string> dialogs, Action<Form> answer, out ArrayList lines)
        {
            // A Windows Forms timer ticks on the UI thread, so it runs while the review's modal
            // dialogs pump messages.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Stopped while handling, so an answer that opens a nested modal, such as a
                // refusal message, isn't re-entered by the next tick; it is restarted afterwards.
                timer.Stop();
                // Copied to a list because closing a form changes Application.OpenForms during the
                // loop.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    dialogs.Add(dialog is FrmMessageBox ? Find(dialog, "lblMsg").Text : dialog.GetType().Name);
                    if (dialog is FrmMessageBox)
                    {
                        dialog.Close();
                    }
                    else
                    {
                        answer(dialog);
                    }
                }
                timer.Start();
            };
            timer.Start();
            bool passed = PrescriptionReview.Review(entry.Prescription(out lines), lines);
            // Stopped once Review returns, so the timer doesn't act on later dialogs.
            timer.Stop();
            return passed;
        }

        private static string Sent(string endpoint)
        {
            return new WebClient { Encoding = Encoding.UTF8 }.DownloadString("http://127.0.0.1:18190/" + endpoint);
        }

        private static void WaitFor(Func<bool> done)
        {
            // Checks up to 100 times, 100 ms apart, which is about 10 seconds, then asserts one
            // last check.
            for (int i = 0; i < 100 && !done(); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            Assert.True(done());
        }

        private static Control Find(Form form, string name)
        {
            return form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void APrescriptionWithNoProblemPassesBothReviewsWithNoDialogAndIsLogged()
        {
            Pick("amx", "");
            List<string> dialogs = new List<string>();
            Assert.True(Review(dialogs, f => f.Close(), out ArrayList lines));
            Assert.Empty(dialogs);
            // Both review requests must carry the entry's Cflsh0; the yst log is HTML-decoded
            // before its XML tags are matched.
            Assert.Contains("<prescribeNo>" + entry.Cflsh0 + "</prescribeNo>", WebUtility.HtmlDecode(Sent("yst")));
            Assert.Contains("<applyDept>101</applyDept>", WebUtility.HtmlDecode(Sent("yst")));
            Assert.Contains("\"recipeNo\":\"" + entry.Cflsh0 + "\"", Sent("yjzc/outPrescription"));
            // A prescription that passes with no double signature is logged with status 0; the
            // double-signature test expects 1.
            Assert.Equal("0", OracleDataAccess.ExecuteDataSet("select SHZT00 from YS_CFSHRZ where CFLSH0='" + entry.Cflsh0 + "'").Tables[0].Rows[0][0]);
        }

        [Fact]
        public void ADoseOverTheLimitIsWarnedAndGoingBackStopsIt()
        {
            Pick("amx", "2");
            string warning = null;
            Assert.False(Review(new List<string>(), f =>
            {
                // The warning dialog's labels in panelEx1 are joined one per line, and buttonX2
                // goes back, which makes the review fail.
                warning = string.Join("\n", Find(f, "panelEx1").Controls.OfType<Label>().Select(l => l.Text));
                ((Button)Find(f, "buttonX2")).PerformClick();
            }, out ArrayList lines));
            Assert.Contains("阿莫西林胶囊:单次剂量2g超过极量1g。建议单次0.5g", warning);
            string confirm = WebUtility.HtmlDecode(Sent("yst"));
            // Going back sends SignConfirm with confirmType 0 and leaves the line without a
            // reason.
            Assert.Contains("<serverName>SignConfirm</serverName>", confirm);
            Assert.Contains("<confirmType>0</confirmType>", confirm);
            Assert.Null(((Ys_cfmx00ExtDTO)lines[0]).Sqly00);
        }

        [Fact]
        public void ADoubleSignatureNeedsAReasonWhichReachesTheLinesAndLetsItThrough()
        {
            Pick("amx", "2");
            Pick("blf", "");
            string refusal = null;
            Assert.True(Review(new List<string>(), f =>
            {
                if (f is FrmMessage_yst)
                {
                    // Clicking buttonX1 before a reason is typed is refused with a message; the
                    // reason is then typed and the click repeated.
                    refusal = CardTests.MessageOf(() => ((Button)Find(f, "buttonX1")).PerformClick());
                    Find(f, "textBoxX1").Text = "重症感染，遵医嘱加量";
                    ((Button)Find(f, "buttonX1")).PerformClick();
                }
            }, out ArrayList lines));
            Assert.Equal("请输入双签理由！", refusal);
            Assert.Equal("重症感染，遵医嘱加量", ((Ys_cfmx00ExtDTO)lines[0]).Sqly00);
            // The reason and the signing doctor, 1001 as signed in, land only on the first line,
            // the over-dose drug.
            Assert.Equal(1001, ((Ys_cfmx00ExtDTO)lines[0]).Sqys00);
            Assert.Null(((Ys_cfmx00ExtDTO)lines[1]).Sqly00);
            Assert.Contains("<reason>重症感染，遵医嘱加量</reason>", WebUtility.HtmlDecode(Sent("yst")));
            Assert.Equal("1", OracleDataAccess.ExecuteDataSet("select SHZT00 from YS_CFSHRZ where CFLSH0='" + entry.Cflsh0 + "'").Tables[0].Rows[0][0]);
        }

        [Fact]
        public void TheRecommendedDosesAreShown()
        {
            Pick("amx", "2");
            string[] row = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (FrmMessage_Yst2 form in Application.OpenForms.OfType<FrmMessage_Yst2>().ToList())
                {
                    // Reads the first row of the private dgv grid as strings, then closes the form
                    // so GetDispPresForCalc can return.
                    row = ((DataGridView)typeof(FrmMessage_Yst2).GetField("dgv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Rows[0].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();
                    form.Close();
                }
            };
            timer.Start();
            // Ystjk is called directly here rather than through Review, with Init run before
            // GetDispPresForCalc.
            Ystjk.Init();
            Ystjk.GetDispPresForCalc(entry.Prescription(out ArrayList lines), lines);
            timer.Stop();
            Assert.Equal(new[] { "阿莫西林胶囊", "1001", "口服", "每日三次", "成人常规剂量", "0.5", "g", "超过单次极量", "常规剂量", "成人", "0.5～1g", "≤4g" }, row);
        }

        [Fact]
        public void AClashShowsTheDrugUseReviewWhereExitStopsAndForceSubmitLetsThrough()
        {
            Pick("blf", "");
            Pick("lhqw", "");
            string rule = null;
            // The first review is ended with the drug-use dialog's private btnExit and fails; the
            // second uses buttonItem1 and passes.
            Assert.False(Review(new List<string>(), f => ((ToolStripItem)f.GetType().GetField("btnExit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick(), out ArrayList lines));
            List<string> dialogs = new List<string>();
            Assert.True(Review(dialogs, f =>
            {
                rule = Convert.ToString(((DataGridView)Find(f, "dgvJR")).Rows[0].Cells["ruleContent"].Value);
                ((ToolStripItem)f.GetType().GetField("buttonItem1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
            }, out lines));
            // Only the drug-use review dialog appears; the clash brings no message box.
            Assert.Equal(new[] { "YjzcJkForm" }, dialogs);
            Assert.Equal("布洛芬与连花清瘟均有解热发汗作用，合用易致大量出汗、虚脱", rule);
        }

        [Fact]
        public void APrescriptionSentForReviewIsCancelledOnce()
        {
            Pick("amx", "");
            Assert.True(Review(new List<string>(), f => f.Close(), out ArrayList lines));
            // The first cancel succeeds, and a second cancel for the same number returns false.
            Assert.True(YjzcJk.cancelPres(entry.Cflsh0));
            Assert.False(YjzcJk.cancelPres(entry.Cflsh0));
        }

        [Fact]
        public void TheLeafletOfADrugOpensInTheDesktopHelperOfTheDrugUseReview()
        {
            Pick("amx", "");
            Assert.True(Review(new List<string>(), f => f.Close(), out ArrayList lines));
            // The helper log is expected to report shown=0 after the review and shown=1 after the
            // leaflet button, both under the review's sessionId.
            string helper = "sessionId=" + YjzcJk.sessionId + "&shown=";
            WaitFor(() => Sent("yjzc/helper").Contains(helper + "0"));
            // The picker is narrowed to the drug without accepting it, and its private leaflet
            // handler is invoked directly.
            Pick("amx", "", form => typeof(DrugInputForm).GetMethod("btnYpsysm_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty }));
            WaitFor(() => Sent("yjzc/helper").Contains(helper + "1"));
            SignInLoader.SignOut();
            // Signing out sends a logout that carries the same sessionId.
            Assert.Contains(YjzcJk.sessionId, Sent("yjzc/yyjhzsLogout"));
        }

        [Fact]
        public void AReviewSwitchedOffSendsNothing()
        {
            Pick("amx", "2");
            // Logs are snapshotted first; unchanged logs afterwards show the switched-off reviews
            // sent nothing.
            string yst = Sent("yst"), yjzc = Sent("yjzc/outPrescription");
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000='N' where ZDMC00 in ('医视通合理用药接口', '屹嘉智创合理用药接口') and BH0000='open'");
            try
            {
                List<string> dialogs = new List<string>();
                Assert.True(Review(dialogs, f => f.Close(), out ArrayList lines));
                Assert.Empty(dialogs);
            }
            finally
            {
                // Switched back on in finally, so a failed assertion doesn't leave both reviews
                // off for later tests.
                OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000='Y' where ZDMC00 in ('医视通合理用药接口', '屹嘉智创合理用药接口') and BH0000='open'");
            }
            Assert.Equal(yst, Sent("yst"));
            Assert.Equal(yjzc, Sent("yjzc/outPrescription"));
        }
    }
}
