/*
 * Exercises the diagnosis and operation pickers and the DiagnosesCategoryHandler queries behind
 * them. Each test signs in and opens a picker through Open, which shows it and pumps messages
 * until its loading worker is done. It then types search text, ticks boxes or selects tree nodes,
 * and reads the codes left in dataGridViewX1 through Codes. Finally it clicks a button and checks
 * what the picker hands back. The favourites test also signs in again to see its choice restored
 * from the saved user parameters.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Controls.Operation;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using Medical.Common.Util;
using com.obvivio.his.model.emr.dto;
using Xunit;

namespace Common.Tests
{
    [Collection("His")]
    public class PickerTests
    {
        public PickerTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
        }

        /// <summary>
        /// Shows a picker and lets its loading worker and its Shown handler run.
        /// </summary>
        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            // The worker is a private field read by reflection, so a picker without
            // backgroundWorker1 fails here.
            BackgroundWorker worker = (BackgroundWorker)typeof(T).GetField("backgroundWorker1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            // The condition is i < 20 || (worker.IsBusy && i < 300): at least 20 rounds of 10 ms
            // always run so Shown handlers fire, and up to 300, about three seconds, while the
            // worker is still loading.
            for (int i = 0; i < 20 || worker.IsBusy && i < 300; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // The first control with this name anywhere in the form is taken; a missing name
            // throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        private static string[] Codes(Form form, string column)
        {
            // Cell values are cast to string, so an empty cell gives null in the array.
            return Find<DataGridView>(form, "dataGridViewX1").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).ToArray();
        }

        [Fact]
        public void TheIcd10PickerNarrowsByCodeOrPinyinAndHandsBackTheChoice()
        {
            using (FrmDiagnoses_Category frm = Open(new FrmDiagnoses_Category()))
            {
                Assert.Equal(new[] { "某些传染病和寄生虫病", "呼吸系统疾病", "消化系统疾病" }, Find<TreeView>(frm, "trvCategory").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                // Setting the text filters the grid at once with no button press: "w" leaves two
                // codes, "wy" one and "zzz" none.
                frm.textBoxX1.Text = "w";
                Assert.Equal(new[] { "K25.900", "K29.700" }, Codes(frm, "ICD9002"));
                frm.textBoxX1.Text = "wy";
                Assert.Equal(new[] { "K29.700" }, Codes(frm, "ICD9002"));
                frm.textBoxX1.Text = "zzz";
                Assert.Empty(Codes(frm, "ICD9002"));
                // With comboBoxEx2 on its first item the code text "J18" is matched, and btnOk
                // hands back J18.900 with its name.
                Find<ComboBox>(frm, "comboBoxEx2").SelectedIndex = 0;
                frm.textBoxX1.Text = "J18";
                Find<Button>(frm, "btnOk").PerformClick();
                Assert.Equal("1", frm.flage00);
                Assert.Equal("J18.900", frm.icd900);
                Assert.Equal("肺炎", frm.jbmc00);
            }
        }

        [Fact]
        public void TheFavouritesChoiceIsSavedAndComesBackAtTheNextSignIn()
        {
            using (FrmDiagnoses_Category frm = Open(new FrmDiagnoses_Category()))
            {
                // The personal box shows two codes and the department box adds K29.700.
                Find<CheckBox>(frm, "cbGrcy").Checked = true;
                Assert.Equal(new[] { "J06.900", "J18.900" }, Codes(frm, "ICD9002"));
                Find<CheckBox>(frm, "cbKscy").Checked = true;
                Assert.Equal(new[] { "J06.900", "J18.900", "K29.700" }, Codes(frm, "ICD9002"));
            }
            // After signing in again the personal box comes back ticked with the same three codes;
            // clearing both boxes saves "N" for user 1001, so later tests start with them off.
            SignInLoader.SignIn("1001", "123456");
            using (FrmDiagnoses_Category frm = Open(new FrmDiagnoses_Category()))
            {
                Assert.True(Find<CheckBox>(frm, "cbGrcy").Checked);
                Assert.Equal(new[] { "J06.900", "J18.900", "K29.700" }, Codes(frm, "ICD9002"));
                Find<CheckBox>(frm, "cbGrcy").Checked = false;
                Find<CheckBox>(frm, "cbKscy").Checked = false;
            }
            Assert.Equal("N", new SystemHandler().GetSystemUserPatameters("1001")["YS_ZDSRFMRGRCY"]);
        }

        [Fact]
        public void TheChineseMedicinePickerHandsBackADiagnosisAndASyndrome()
        {
            using (FrmDiagnoses_Zy frm = Open(new FrmDiagnoses_Zy(true)))
            {
                TreeView tree = Find<TreeView>(frm, "trvCategory");
                // Choosing a tree category fills the grid with its codes; btnOkContinue keeps the
                // first choice and the form open, so the syndrome picked next joins it in
                // ReturnZdList.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "脾胃病");
                Assert.Equal(new[] { "BNP010", "BNP030" }, Codes(frm, "JBBH002"));
                Find<Button>(frm, "btnOkContinue").PerformClick();
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "证候");
                DataGridView grid = Find<DataGridView>(frm, "dataGridViewX1");
                // grid[1, 1] is column 1 of row 1, the second syndrome row, which becomes the
                // current row btnOk reads.
                grid.CurrentCell = grid[1, 1];
                Find<Button>(frm, "btnOk").PerformClick();
                Assert.Equal("2", frm.flage00);
                Assert.Equal(new[] { "BNP010 胃脘痛", "ZBGW10 肝胃不和证" }, frm.ReturnZdList().Cast<Xt_icd900DTO>().Select(d => d.Icd900 + " " + d.Jbmc00));
            }
        }

        [Fact]
        public void DiagnosesMatchByEachWayInACategoryUpToTheRowLimit()
        {
            DiagnosesCategoryHandler handler = new DiagnosesCategoryHandler();
            // Collects the ICD900 column of each returned row, in order.
            string[] Icd(DataTable table) => table.Rows.Cast<DataRow>().Select(r => (string)r["ICD900"]).ToArray();
            // Each call changes arguments against the first and pins its result: passing "2"
            // instead of "100" returns only A09.900 and A15.000, and the range "J00-J06" leaves
            // only J06.900.
            Assert.Equal(new[] { "J11.100", "J18.900" }, Icd(handler.GetJbzdList("j1", 4, 0, "100", "", null, null)));
            Assert.Equal(new[] { "J18.900", "K25.900", "K29.700" }, Icd(handler.GetJbzdList("y", 2, 1, "100", "", null, null)));
            Assert.Equal(new[] { "A09.900" }, Icd(handler.GetJbzdList("gx", 2, 2, "100", "", null, null)));
            Assert.Equal(new[] { "J06.900" }, Icd(handler.GetJbzdList("", 1, 0, "100", "J00-J06", null, null)));
            Assert.Equal(new[] { "A09.900", "A15.000" }, Icd(handler.GetJbzdList("", 1, 0, "2", "", null, null)));
            Assert.Equal(new[] { "K29.700" }, Icd(handler.GetJbzdList("", 1, 0, "100", "", null, "101")));
            Assert.Equal(new[] { "0101", "0102" }, handler.GetCatoryList("01").Rows.Cast<DataRow>().Select(r => (string)r["BH0000"]));
        }

        [Fact]
        public void TheOperationPickerListsMatchesExpandsACategoryAndHandsBackTheChoice()
        {
            // The constructor's text "fqj" fills the grid at once, in the order the query returns
            // rather than by code.
            using (FrmOperation_Category frm = Open(new FrmOperation_Category("fqj")))
            {
                Assert.Equal(new[] { "51.2300", "47.0100" }, Codes(frm, "ColCM3000_"));
                TreeView tree = Find<TreeView>(frm, "trvCategory");
                TreeNode digestive = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "消化系统手术");
                // Child categories appear only after expanding, and selecting the first narrows
                // the grid to its single operation.
                digestive.Expand();
                Assert.Equal(new[] { "阑尾手术", "胆囊和胆道手术" }, digestive.Nodes.Cast<TreeNode>().Select(n => n.Text));
                tree.SelectedNode = digestive.Nodes[0];
                Assert.Equal(new[] { "47.0100" }, Codes(frm, "ColCM3000_"));
                Find<Button>(frm, "btn_Ok").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                // returnInfo carries the code, name, grade number and grade name of the chosen
                // row.
                Assert.Equal("47.0100 腹腔镜下阑尾切除术 2 二级", frm.returnInfo.Ssm000 + " " + frm.returnInfo.Ssmc00 + " " + frm.returnInfo.Ssdjbh + " " + frm.returnInfo.Sszl00);
            }
        }

        [Fact]
        public void TheOperationPickerQueriesTheViewItIsGivenAndHandsBackTheRowChosenAfterASort()
        {
            using (FrmOperation_Category frm = Open(new FrmOperation_Category("fqj", "VW_YS_CM3000_MZDZBL")))
            {
                Assert.Equal(new[] { "51.2300", "47.0100" }, Codes(frm, "ColCM3000_"));
                DataGridView grid = Find<DataGridView>(frm, "dataGridViewX1");
                // After the ascending sort row 0 shows 47.0100, and returnInfo follows the
                // displayed row rather than the order the view returned.
                grid.Sort(grid.Columns["ColCM3000_"], ListSortDirection.Ascending);
                grid.CurrentCell = grid[0, 0];
                Find<Button>(frm, "btn_Ok").PerformClick();
                Assert.Equal("47.0100", frm.returnInfo.Ssm000);
            }
        }

        [Fact]
        public void AnOperationNotDoneOrWithoutGradeIsRefusedAndCancelReturnsNothing()
        {
            using (FrmOperation_Category frm = Open(new FrmOperation_Category("zzz")))
            {
                Assert.Empty(Codes(frm, "ColCM3000_"));
                Find<TextBox>(frm, "txtContent").Text = "dnq";
                // Each refused choice shows its message through CardTests.MessageOf and leaves the
                // picker open, so the next text is tried on the same form.
                Assert.Equal("该手术未开展，请联系医务科！", CardTests.MessageOf(() => Find<Button>(frm, "btn_Ok").PerformClick()));
                Find<TextBox>(frm, "txtContent").Text = "jmdg";
                Assert.Equal("此手术未维护等级，请联系医务科维护等级！", CardTests.MessageOf(() => Find<Button>(frm, "btn_Ok").PerformClick()));
                Find<Button>(frm, "btn_Exit").PerformClick();
                Assert.Equal(DialogResult.Cancel, frm.DialogResult);
                Assert.Null(frm.returnInfo);
            }
        }
    }
}
