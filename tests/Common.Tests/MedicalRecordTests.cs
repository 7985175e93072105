/*
 * Drives the medical record upload and fetch. Outpatient records go to a folder under HOSP0001
 * named by the current date, with their PDF in a pdf subfolder; inpatient records go under emr and
 * the admission date. The constructor signs in, selects a patient, clears the save-error file and
 * writes a fresh record file and PDF. Each test hands that file's path to the form, or to the
 * modal entry opened by Entry. Byte comparisons against files read back from Ftp check each round
 * trip, and MedicalRecordSaveError's list shows whether a failed save is still pending.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.emr.ext;
using Xunit;

namespace Common.Tests
{
    [Collection("His")]
    public class MedicalRecordTests
    {
        /// <summary>
        /// Uploaded files are read back from below this folder and compared byte for byte with the
        /// originals.
        /// </summary>
        private static readonly string Ftp = Path.Combine(HisFixture.Home, "ftp");
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own form and the
        /// constructor runs before every test.
        /// </summary>
        private readonly FrmMedicalRecord form = new FrmMedicalRecord();

        public MedicalRecordTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
            PatientSelector.SelectByCard("A0005001", null);
            Directory.CreateDirectory(Application.StartupPath + SystemUtil.secondPath + "/Templet/Writ");
            // Removing the save-error file starts each test with no pending failed saves, so the
            // empty-list assertions only see what that test left.
            File.Delete(Application.StartupPath + SystemUtil.secondPath + "/Templet/EmrSaveErrorFile.txt");
            string file = Path.Combine(HisFixture.Home, "record.odt");
            // A new Guid makes every run's bytes differ, so a byte match can't come from a file
            // left by an earlier run.
            File.WriteAllText(file, "主诉：咳嗽3天。" + Guid.NewGuid());
            // The PDF sits beside the record under the same name, and the outpatient upload is
            // expected to place it in the pdf subfolder.
            File.WriteAllText(Path.ChangeExtension(file, ".pdf"), "%PDF-1.4 " + Guid.NewGuid());
            form.txtFile.Text = file;
        }

        private static MedicalRecordTransfer Outpatient()
        {
            MedicalRecordTransfer transfer = new MedicalRecordTransfer();
            transfer.CreateFtpRootDir();
            return transfer;
        }

        private static EmrTransfer Inpatient()
        {
            EmrTransfer transfer = new EmrTransfer();
            transfer.CreateFtpRootDir();
            return transfer;
        }

        [Fact]
        public void AnOutpatientRecordAndItsPdfGoUpUnderTheRecordsDateAndComeBackTheSame()
        {
            Ys_mzblwsExtDTO record = form.OutpatientRecord(form.WorkingCopy());
            Assert.True(Outpatient().SaveMedicalRecordToFtp(record));
            string folder = Path.Combine(Ftp, "HOSP0001", DateTime.Now.ToString("yyyyMMdd"));
            Assert.Equal(File.ReadAllBytes(form.txtFile.Text), File.ReadAllBytes(Path.Combine(folder, record.Bcwjmc)));
            Assert.Equal(File.ReadAllBytes(Path.ChangeExtension(form.txtFile.Text, ".pdf")), File.ReadAllBytes(Path.Combine(folder, "pdf", Path.ChangeExtension(record.Bcwjmc, ".pdf"))));
            // The fetch is built by OutpatientRecord with no working copy and must return a local
            // file identical to the original.
            string back = Outpatient().DownLoadMedicalRecord(form.OutpatientRecord(null));
            Assert.Equal(File.ReadAllBytes(form.txtFile.Text), File.ReadAllBytes(back));
            Assert.Empty(new MedicalRecordSaveError().GetSaveErrorFileList());
        }

        [Fact]
        public void AnInpatientRecordGoesUpUnderTheAdmissionDateAndComesBackTheSame()
        {
            Vw_bq_zybrlb_ydhlDTO inpatient = new Vw_bq_zybrlb_ydhlDTO { Zyid00 = 88, Ryrq00 = "20261201" };
            Assert.True(Inpatient().SaveMedicalRecordToFtp(form.InpatientRecord(form.WorkingCopy()), inpatient));
            Assert.Equal(File.ReadAllBytes(form.txtFile.Text), File.ReadAllBytes(Path.Combine(Ftp, "emr", "20261201", "1_7001.odt")));
            string back = Inpatient().DownLoadMedicalRecord(form.InpatientRecord(null), inpatient);
            Assert.Equal(File.ReadAllBytes(form.txtFile.Text), File.ReadAllBytes(back));
        }

        private static void Click(Form form, string button)
        {
            // Single throws when no button, or more than one, carries that text, so a renamed
            // button fails the test at once.
            form.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11.so.6")]
        private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")]
        private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")]
        private static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int elements);
        [DllImport("libX11.so.6")]
        private static extern int XDeleteProperty(IntPtr display, IntPtr window, IntPtr property);
        [DllImport("libX11.so.6")]
        private static extern int XFlush(IntPtr display);
        [DllImport("libX11.so.6")]
        private static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Clicks a button of the entry while the entry is the active window (the root's _NET_ACTIVE_WINDOW), as on a desktop
        /// whose window manager keeps the dialog active while the loading prompt comes and goes.
        /// </summary>
        private static void ClickActive(Form entry, string button)
        {
            // XOpenDisplay(null) opens the display named by the DISPLAY variable, and the entry's
            // window handle is the value written to the root's _NET_ACTIVE_WINDOW.
            IntPtr display = XOpenDisplay(null), root = XDefaultRootWindow(display), atom = XInternAtom(display, "_NET_ACTIVE_WINDOW", false), window = entry.Handle;
            XChangeProperty(display, root, atom, (IntPtr)33, 32, 0, ref window, 1);
            // Flushing sends the property change to the X server before the click, so the entry is
            // already reported active when the click runs.
            XFlush(display);
            try
            {
                Click(entry, button);
            }
            finally
            {
                // The property is deleted and the display closed even if the click throws, so
                // later tests don't see a stale active window.
                XDeleteProperty(display, root, atom);
                XCloseDisplay(display);
            }
        }

        /// <summary>
        /// Opens the start's entry as the start does (modal) and acts on its window with the test's record file.
        /// </summary>
        private void Entry(Action<FrmMedicalRecord> act)
        {
            InterfaceTests.Open<FrmMedicalRecord>("病历文件保存与提取（FTP）", entry =>
            {
                // The modal entry is a separate form, so it gets the test's record path copied in
                // before act runs.
                entry.txtFile.Text = form.txtFile.Text;
                act(entry);
            });
        }

        private static void NoPromptLeft()
        {
            Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f.Text == "提示"));
        }

        [Fact]
        public void ASaveWithTheServerStoppedIsKeptOfferedAtTheNextFetchAndGoesThroughLater()
        {
            string writ = Application.StartupPath + SystemUtil.secondPath + "/Templet/Writ";
            int copies = Directory.GetFiles(writ).Length;
            Entry(entry =>
            {
                // Seven digits, one short of the eight-digit admission date the inpatient test
                // uses, so the inpatient save is refused with the date-format message.
                entry.txtRyrq.Text = "2026121";
                Assert.Equal("病人入院日期格式不正确!", CardTests.MessageOf(() => Click(entry, "住院保存")));
                Assert.Equal(copies, Directory.GetFiles(writ).Length);
                int port = SystemUtil.ftpInfo.Ftpdkh.Value;
                // Pointing the FTP port elsewhere makes the outpatient save fail. The finally
                // restores the real port, so the later save and other tests reach the server
                // again.
                SystemUtil.ftpInfo.Ftpdkh = 2299;
                try
                {
                    Assert.NotNull(CardTests.MessageOf(() => Click(entry, "门诊保存")));
                }
                finally
                {
                    SystemUtil.ftpInfo.Ftpdkh = port;
                }
                Assert.Equal("保存未完成", entry.lblResult.Text);
                // An entry for another document is appended, so the list holds more than one entry
                // and Single must pick ours by Wsid00. The final assertion expects this entry gone
                // too.
                File.AppendAllText(Application.StartupPath + SystemUtil.secondPath + "/Templet/EmrSaveErrorFile.txt", "7002.tmp;1\n");
                string working = new MedicalRecordSaveError().GetSaveErrorFileList().Single(e => e.Wsid00 == "7001").LocalFileName;
                // Fetching after a failed save offers the kept working copy, in a message that
                // starts with the last time, today's date as yyyy-MM-dd.
                Assert.StartsWith("该病历在最后一次时间“" + DateTime.Now.ToString("yyyy-MM-dd"), CardTests.MessageOf(() => Click(entry, "门诊提取"), true));
                // The result names the working copy and gives its byte count, which must equal the
                // chosen file's length.
                Assert.EndsWith(working + "（" + new FileInfo(form.txtFile.Text).Length + " 字节，与所选文件相同）", entry.lblResult.Text);
                NoPromptLeft();
                Click(entry, "门诊保存");
                Assert.Equal("已保存", entry.lblResult.Text);
                Assert.Empty(new MedicalRecordSaveError().GetSaveErrorFileList());
            });
        }

        [Fact]
        public void AFetchLeavesNoPromptBehindTheModalEntryAFailedOneSaysSoAndABadNumberGetsAPlainMessage()
        {
            Entry(entry =>
            {
                // A first save puts a record on the server for the fetch to find; its message, if
                // any, is ignored.
                CardTests.MessageOf(() => Click(entry, "门诊保存"));
                ClickActive(entry, "门诊提取");
                Assert.StartsWith("已提取到", entry.lblResult.Text);
                NoPromptLeft();
                // A document number containing a letter is refused, and the result label shows the
                // fetch failed.
                entry.txtWsid.Text = "70a1";
                Assert.Equal("请输入正确的文书号！", CardTests.MessageOf(() => Click(entry, "门诊提取")));
                Assert.Equal("提取失败", entry.lblResult.Text);
                entry.txtWsid.Text = "7001";
                entry.txtZyid.Text = "x";
                Assert.Equal("请输入正确的住院号！", CardTests.MessageOf(() => Click(entry, "住院提取")));
                SystemUtil.patient = null;
                Assert.Equal("请先读卡选择病人！", CardTests.MessageOf(() => Click(entry, "门诊提取")));
                NoPromptLeft();
            });
        }
    }
}
