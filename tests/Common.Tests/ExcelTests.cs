/*
 * Checks the Excel exports of FrmExcelExport against the shared database: each test selects a
 * patient, calls an export method, then reads the newest workbook in the export folder back with
 * NPOI through Written and compares cell text. The constructor runs before every test. It points
 * the client at the first server, signs in, writes resident.ini so exports land in the export
 * folder, and seeds three orders for patient 5002 once. Save dialogs raised by an export are
 * answered by the timer from SaveDialogAnswerer.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using NPOI.SS.UserModel;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Every class in the "His" collection shares one HisFixture, and xUnit runs them one after
    /// another, so no two tests use the database, ini files or export folder at once.
    /// </summary>
    [Collection("His")]
    public class ExcelTests
    {
        private static readonly string Export = Path.Combine(HisFixture.Home, "export");

        public ExcelTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
            Directory.CreateDirectory(Export);
            // The export code reads exportpath under [main] of resident.ini in the start-up
            // folder, which sends the workbooks below into Export.
            File.WriteAllText(Path.Combine(Application.StartupPath, "resident.ini"), "[main]\nexportpath=" + Export + "\n");
            // Seeding only when patient 5002 has no orders keeps reruns from duplicating them; XH
            // 1 to 3 give orders 8001 to 8003 with quantities 1 to 3 and amounts 20, 40 and 60.
            if (Convert.ToInt32(OracleDataAccess.ExecuteDataSet("select count(*) from YJ_YW0000 where BRID00=5002").Tables[0].Rows[0][0]) == 0)
            {
                OracleDataAccess.ExecuteNoneQuery("insert into YJ_YW0000(YJDJH0, BRID00, ZLXMJC, SL0000, ZJE000) select 8000 + XH, 5002, '血常规' || XH, XH, 20 * XH from (select 1 as XH union select 2 union select 3)");
            }
        }

        /// <summary>
        /// The rows of the newest file the export wrote, as text, from its first row.
        /// </summary>
        private static string[][] Written(string pattern)
        {
            // Last throws if no file matches, so an export that wrote nothing fails here; the
            // newest write time picks this export over earlier ones.
            string file = new DirectoryInfo(Export).GetFiles(pattern).OrderBy(f => f.LastWriteTime).Last().FullName;
            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                // Rows NPOI does not hold come back as empty arrays, so the array index stays
                // equal to the sheet row number.
                return Enumerable.Range(0, sheet.LastRowNum + 1).Select(r => sheet.GetRow(r) == null ? new string[0]
                    : sheet.GetRow(r).Cells.Select(c => c.ToString()).ToArray()).ToArray();
            }
        }

        [Fact]
        public void NpoiWritesTheOrdersUnderTheirTwoRowHeaderAndThePainSheet()
        {
            PatientSelector.SelectByPatient(5002);
            using (FrmExcelExport form = new FrmExcelExport())
            {
                // Both formats go through the same call; the two header rows take indexes 0 and 1,
                // so order 8003, amount 3 × 20 = 60, sits at index 4, and a length of five means
                // nothing follows it.
                foreach (string ext in new[] { ".xls", ".xlsx" })
                {
                    form.ExportNpoi(ext);
                    string[][] rows = Written("医嘱*" + ext);
                    Assert.Equal(new[] { "单号", "医嘱", "状态" }, rows[0]);
                    Assert.Equal(new[] { "项目", "数量", "金额" }, rows[1]);
                    Assert.Equal(new[] { "8003", "血常规3", "3", "60", "0" }, rows[4]);
                    Assert.Equal(5, rows.Length);
                }
            }
            // The pain sheet is for patient 5001; its header text is checked at row 1, column 14,
            // and the patient's values on row 2.
            PatientSelector.SelectByPatient(5001);
            using (FrmExcelExport form = new FrmExcelExport())
            {
                form.ExportPain();
            }
            string[][] pain = Written("疼痛测评*.xls");
            Assert.Equal("门诊患者疼痛测评", pain[0][0]);
            Assert.Equal("疼痛评分", pain[1][14]);
            Assert.Equal(new[] { "张三", "男", "北京市", "腰部", "6", "左下肢" }, new[] { pain[2][0], pain[2][1], pain[2][3], pain[2][6], pain[2][14], pain[2][15] });
        }

        /// <summary>
        /// A timer that answers each save dialog with its proposed name.
        /// </summary>
        private static Timer SaveDialogAnswerer()
        {
            // Ticks run on the UI thread only while messages are pumped, which a modal save
            // dialog's own loop does, so the dialog is answered from inside the export call.
            Timer save = new Timer { Interval = 200 };
            save.Tick += (s, e) =>
            {
                // OpenForms is copied because clicking closes a dialog and changes it; a dialog
                // that already has a result is skipped so it is not clicked twice.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "DialogForm" && f.DialogResult == DialogResult.None).ToList())
                {
                    dialog.Controls.OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
                }
            };
            save.Start();
            return save;
        }

        [Fact]
        public void TheExcelExportGoesToTheFolderResidentIniNamesUnlessThereAreNoRows()
        {
            Timer save = SaveDialogAnswerer();
            Array.ForEach(Directory.GetFiles(Export), File.Delete);
            PatientSelector.SelectByPatient(5002);
            using (FrmExcelExport form = new FrmExcelExport())
            {
                form.ExportExcel();
                // The label starting with the configured folder shows resident.ini chose the
                // target; this export has one header row, so four rows are the header and the
                // three orders, starting with 8001 at 20.
                Assert.StartsWith("已导出：" + Export, form.lblResult.Text);
            }
            string[][] rows = Written("医嘱*.xls");
            Assert.Equal(new[] { "单号", "项目", "数量", "金额", "状态" }, rows[0]);
            Assert.Equal(new[] { "8001", "血常规1", "1", "20", "0" }, rows[1]);
            Assert.Equal(4, rows.Length);
            Array.ForEach(Directory.GetFiles(Export), File.Delete);
            SystemUtil.patient = null;
            using (FrmExcelExport form = new FrmExcelExport())
            {
                form.ExportExcel();
                Assert.Equal("没有医嘱，未导出", form.lblResult.Text);
            }
            save.Stop();
        }

        [Fact]
        public void TheEventReportListsTheFindingsFlaggedOneAsTheBasis()
        {
            Timer save = SaveDialogAnswerer();
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "ExcelTemplate"));
            File.Copy(Path.Combine(HisFixture.Home, "ExcelTemplate", "心脑血管事件报告标准模板.xlsx"), Path.Combine(Application.StartupPath, "ExcelTemplate", "心脑血管事件报告标准模板.xlsx"), true);
            // XDT000 starts with 0 here, and the expected basis text on row 2 names only the other
            // findings; finally restores the row for later tests.
            OracleDataAccess.ExecuteNoneQuery("update YS_XNXGBG set XDT000='0,V1,V2' where BRID00=5001");
            try
            {
                PatientSelector.SelectByPatient(5001);
                using (FrmExcelExport form = new FrmExcelExport())
                {
                    form.Show();
                    form.Controls.OfType<Button>().Single(b => b.Text == "心脑血管事件报告").PerformClick();
                    Assert.Equal("已导出心脑血管事件报告", form.lblResult.Text);
                }
                Assert.Contains("临床症状体征，生化标志物", Written("心脑血管事件报告*.xls")[2]);
            }
            finally
            {
                save.Stop();
                OracleDataAccess.ExecuteNoneQuery("update YS_XNXGBG set XDT000='1,ST段抬高' where BRID00=5001");
            }
        }

        [Fact]
        public void TheLabDatabaseLoginIsReadFromItsIniFileOrItsAbsenceIsTold()
        {
            // config.ini sets SECONDPATH to /Logs, so the file is looked for in the Logs folder
            // under the start-up path.
            string ini = Application.StartupPath + SystemUtil.secondPath + "/SqlJY.ini";
            SystemUtil.SystemParameters["ZS_Observation"] = "m";
            File.Delete(ini);
            Exception missing = Assert.ThrowsAny<Exception>(() => SqlDateAccess.OpenConnection());
            Assert.Equal("找不到配置文件！配置文件的正确路径为【" + Path.GetFullPath(ini) + "】！", missing.Message);
            Directory.CreateDirectory(Path.GetDirectoryName(ini));
            File.WriteAllText(ini, "[DBSet]\nSqlServerIP=127.0.0.1\nSqlServerDB=LIS\nSqlLoginuser=his\nSqlServerPwd=his2026\n");
            // The connection is expected to fail with SqlException, yet ConnectionString has
            // already been built from the four DBSet keys, which the last check compares.
            Assert.ThrowsAny<SqlException>(() => SqlDateAccess.OpenConnection());
            Assert.Equal("server=127.0.0.1;database=LIS;uid=his;pwd=his2026", SqlDateAccess.ConnectionString);
        }
    }
}
