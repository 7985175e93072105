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

        private void Click(string button)
        {
            form.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        [Fact]
        public void ASaveWithTheServerStoppedIsKeptOfferedAtTheNextFetchAndGoesThroughLater()
        {
            string writ = Application.StartupPath + SystemUtil.secondPath + "/Templet/Writ";
            int copies = Directory.GetFiles(writ).Length;
            form.Show();
            form.txtRyrq.Text = "2026121";
            Assert.Equal("病人入院日期格式不正确!", CardTests.MessageOf(() => Click("住院保存")));
            Assert.Equal(copies, Directory.GetFiles(writ).Length);
            int port = SystemUtil.ftpInfo.Ftpdkh.Value;
            SystemUtil.ftpInfo.Ftpdkh = 2299;
            try
            {
                Assert.NotNull(CardTests.MessageOf(() => Click("门诊保存")));
            }
            finally
            {
                SystemUtil.ftpInfo.Ftpdkh = port;
            }
            Assert.Equal("保存未完成", form.lblResult.Text);
            string working = new MedicalRecordSaveError().GetSaveErrorFileList().Single(e => e.Wsid00 == "7001").LocalFileName;
            Assert.StartsWith("该病历在最后一次时间“" + DateTime.Now.ToString("yyyy-MM-dd"), CardTests.MessageOf(() => Click("门诊提取"), true));
            Assert.EndsWith(working + "（" + new FileInfo(form.txtFile.Text).Length + " 字节，与所选文件相同）", form.lblResult.Text);
            Assert.Empty(Application.OpenForms.Cast<Form>().Where(f => f.Text == "提示"));
            Click("门诊保存");
            Assert.Equal("已保存", form.lblResult.Text);
            Assert.Empty(new MedicalRecordSaveError().GetSaveErrorFileList());
            form.Close();
        }
    }
}
