using System;
using System.IO;
using System.Linq;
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
        private static readonly string Ftp = Path.Combine(HisFixture.Home, "ftp");
        private readonly FrmMedicalRecord form = new FrmMedicalRecord();

        public MedicalRecordTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
            PatientSelector.SelectByCard("A0005001", null);
            Directory.CreateDirectory(Application.StartupPath + SystemUtil.secondPath + "/Templet/Writ");
            File.Delete(Application.StartupPath + SystemUtil.secondPath + "/Templet/EmrSaveErrorFile.txt");
            string file = Path.Combine(HisFixture.Home, "record.odt");
            File.WriteAllText(file, "主诉：咳嗽3天。" + Guid.NewGuid());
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

        [Fact]
        public void ASaveWithTheServerStoppedIsKeptOfferedAtTheNextDownloadAndGoesThroughLater()
        {
            string working = form.WorkingCopy();
            int port = SystemUtil.ftpInfo.Ftpdkh.Value;
            SystemUtil.ftpInfo.Ftpdkh = 2299;
            try
            {
                Assert.ThrowsAny<Exception>(() => new MedicalRecordTransfer().SaveMedicalRecordToFtp(form.OutpatientRecord(working)));
            }
            finally
            {
                SystemUtil.ftpInfo.Ftpdkh = port;
            }
            Assert.Equal(Path.GetFileName(working), new MedicalRecordSaveError().GetSaveErrorFileList().Single(e => e.Wsid00 == "7001").LocalFileName);
            string question = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    question = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                    box.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            string offered = Outpatient().DownLoadMedicalRecord(form.OutpatientRecord(null));
            timer.Stop();
            Assert.StartsWith("该病历在最后一次时间“" + DateTime.Now.ToString("yyyy-MM-dd"), question);
            Assert.Equal(File.ReadAllBytes(working), File.ReadAllBytes(offered));
            Assert.True(Outpatient().SaveMedicalRecordToFtp(form.OutpatientRecord(working)));
            Assert.Empty(new MedicalRecordSaveError().GetSaveErrorFileList());
        }
    }
}
