/*
 * Drives the drug picker DrugInputForm as it is opened from the FrmDrugInput entry. Picked drugs
 * go back into entry.Drugs and the entry's lvDrugs list. The constructor signs in and selects
 * patient 5001. Show opens a page and lets it load, and Type acts as the user typing by calling
 * the private TxtValue_KeyDown handler. Refusals and prompts are caught with CardTests.MessageOf
 * or with local timers that click the needed buttons.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Controls.DrugInput;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.MessageShow;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using Xunit;

namespace Common.Tests
{
    [Collection("His")]
    public class DrugInputTests
    {
        /// <summary>
        /// xUnit makes one instance per test, so every picker opened in a test hands its drugs back
        /// to this one entry.
        /// </summary>
        private readonly FrmDrugInput entry = new FrmDrugInput();

        public DrugInputTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
            PatientSelector.SelectByPatient(5001);
        }

        /// <summary>
        /// Opens the picker on a page as the start's entry does and lets it load (Shown).
        /// </summary>
        private DrugInputForm Show(int pageIndex)
        {
            // Show plus DoEvents lets the form's Shown handling fill the tree and grid before
            // anything is asserted.
            DrugInputForm form = entry.Open(pageIndex);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static DataGridView Grid(DrugInputForm form)
        {
            return (DataGridView)form.Controls.Find("grdList", true)[0];
        }

        private static string[] Names(DrugInputForm form)
        {
            // Names come in grid row order. Convert.ToString turns a null cell into an empty
            // string.
            return Grid(form).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["YPMC00"].Value)).ToArray();
        }

        /// <summary>
        /// Types in the search box: the text, then a key as the user's last keystroke.
        /// </summary>
        private static void Type(DrugInputForm form, string text, Keys key)
        {
            // The full text is set before the handler runs, so the handler sees the whole search.
            // A letter key narrows the list and Return takes the current drug.
            form.TxtValue.Text = text;
            typeof(DrugInputForm).GetMethod("TxtValue_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form.TxtValue, new KeyEventArgs(key) });
            Application.DoEvents();
        }

        [Fact]
        public void TheWesternPageLoadsItsCategoriesAndDrugs()
        {
            using (DrugInputForm form = Show(0))
            {
                TreeView tree = (TreeView)form.Controls.Find("treeCategory", true)[0];
                Assert.Equal(new[] { "西药", "中成药" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "抗微生物药", "解热镇痛药" }, tree.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "阿莫西林胶囊", "阿司匹林肠溶片", "布洛芬缓释胶囊", "连花清瘟胶囊", "头孢呋辛酯片" }, Names(form));
                // Selecting the first category node narrows the grid to that category's two drugs.
                tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal(new[] { "阿莫西林胶囊", "头孢呋辛酯片" }, Names(form));
            }
            // With YS_SZYZYPXZ set to "3", the page still lists all five drugs. The key is removed
            // afterwards so later tests see the default.
            SystemUtil.SystemParameters["YS_SZYZYPXZ"] = "3";
            using (DrugInputForm form = Show(0))
            {
                Assert.Equal(5, Names(form).Length);
            }
            SystemUtil.SystemParameters.Remove("YS_SZYZYPXZ");
        }

        [Fact]
        public void TypingAPinyinCodeNarrowsTheListAndEnterHandsTheDrugBack()
        {
            using (DrugInputForm form = Show(0))
            {
                // "a" keeps the two drugs whose codes start with it, and "amx" keeps one. Return
                // then hides the picker and hands that drug back.
                Type(form, "a", Keys.A);
                Assert.Equal(new[] { "阿莫西林胶囊", "阿司匹林肠溶片" }, Names(form));
                Type(form, "amx", Keys.X);
                Assert.Equal(new[] { "阿莫西林胶囊" }, Names(form));
                Type(form, "amx", Keys.Return);
                Assert.False(form.Visible);
            }
            Hashtable drug = Assert.Single(entry.Drugs);
            Assert.Equal("阿莫西林胶囊", drug["YPMC00"]);
            // The price and stock come back as strings in the hashtable.
            Assert.Equal("12.5", drug["FYDJ00"]);
            Assert.Equal("100", drug["YKKCSL"]);
            Assert.Equal("阿莫西林胶囊", entry.lvDrugs.Items[0].Text);
        }

        [Fact]
        public void ADoseThatIsNotAPlainNumberAboveZeroIsRefusedWhenTypedAndATypedOneIsListedAndSentAsTyped()
        {
            // The entry must be shown before focus can move between its controls. Disposing it at
            // the end closes it.
            using (entry)
            {
                entry.Show();
                // Each value is refused in turn: letters, a comma decimal, NaN, a negative number
                // and zero. Moving focus to the list raises the message, and focus stays on the
                // dose box.
                foreach (string dose in new[] { "abc", "1,5", "NaN", "-1", "0" })
                {
                    entry.txtDose.Focus();
                    entry.txtDose.Text = dose;
                    Assert.Equal("每次用量须为大于零的数字！", CardTests.MessageOf(() => entry.lvDrugs.Focus()));
                    Assert.Same(entry.txtDose, entry.ActiveControl);
                }
                entry.txtDose.Text = "1.5";
                Assert.Null(CardTests.MessageOf(() => entry.lvDrugs.Focus()));
                using (DrugInputForm form = Show(0))
                {
                    Type(form, "amx", Keys.X);
                    Type(form, "amx", Keys.Return);
                }
                // Column 7 shows the typed dose with the unit appended, "1.5g". The prescription
                // line carries the dose as the number 1.5.
                Assert.Equal("1.5g", entry.lvDrugs.Items[0].SubItems[7].Text);
                entry.Prescription(out ArrayList lines);
                Assert.Equal(1.5, ((com.obvivio.his.model.emr.ext.Ys_cfmx00ExtDTO)lines[0]).Csl000);
            }
        }

        [Fact]
        public void NoStockNoRightAndNoMatchGiveTheCodesMessagesAndNothingBack()
        {
            using (DrugInputForm form = Show(0))
            {
                // A drug with no stock and an antibiotic above the doctor's level each answer
                // Return with a message. A code that matches nothing empties the grid and leaves
                // the picker open.
                Type(form, "asp", Keys.P);
                Assert.Equal("没有库存", CardTests.MessageOf(() => Type(form, "asp", Keys.Return)));
                Type(form, "tbf", Keys.F);
                Assert.Equal("头孢呋辛酯片抗生素级别不足，是否越级使用？", CardTests.MessageOf(() => Type(form, "tbf", Keys.Return)));
                Type(form, "xyz", Keys.Z);
                Assert.Empty(Names(form));
                Assert.True(form.Visible);
            }
            // Page 2 lists a single drug, and Return on it is refused because the doctor lacks the
            // needed prescribing right.
            using (DrugInputForm form = Show(2))
            {
                Assert.Equal(new[] { "金银花" }, Names(form));
                Assert.Equal("当前医生无开具中药饮片处方权限！", CardTests.MessageOf(() => Type(form, "", Keys.Return)));
            }
            // None of these refusals hands a drug back to the entry.
            Assert.Empty(entry.Drugs);
        }

        [Fact]
        public void AnInsuredPatientChoosesSelfPayForARestrictedDrug()
        {
            // Patient 5003 replaces the constructor's patient for this test only.
            PatientSelector.SelectByPatient(5003);
            // The timer clicks btnOk on any MessShow box. It runs only around the Return that
            // raises the box.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (MessShow box in Application.OpenForms.OfType<MessShow>().ToList())
                {
                    ((Button)box.Controls.Find("btnOk", true)[0]).PerformClick();
                }
            };
            // ZFBL00 is nulled for SFXMID 1001 for the duration of the test and set back to 0 in
            // finally.
            OracleDataAccess.ExecuteNoneQuery("update BM_YBSFDY set ZFBL00=null where SFXMID=1001");
            try
            {
                using (DrugInputForm form = Show(0))
                {
                    Type(form, "amx", Keys.X);
                    // The first drug's grid ZFBL00 cell reads 1.0, while the second shows 10% in
                    // the txtZfbl00 box.
                    Assert.Equal(1.0, Grid(form).CurrentRow.Cells["ZFBL00"].Value);
                    Type(form, "blf", Keys.F);
                    Assert.Equal("10%", form.Controls.Find("txtZfbl00", true)[0].Text);
                    timer.Start();
                    Type(form, "blf", Keys.Return);
                    timer.Stop();
                }
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("update BM_YBSFDY set ZFBL00=0 where SFXMID=1001");
            }
            Hashtable drug = Assert.Single(entry.Drugs);
            Assert.Equal("布洛芬缓释胶囊", drug["YPMC00"]);
            // The drug handed back carries the 10% as 0.1 and SF_ZF00 "1".
            Assert.Equal(0.1, drug["ZFBL00"]);
            Assert.Equal("1", drug["SF_ZF00"]);
        }

        [Fact]
        public void AnAntibioticOverTheDoctorsLevelIsAppliedForWithAReason()
        {
            // On each tick the timer answers Yes on any box named MessageBoxForm, then types the
            // reason into any FrmKsssq and clicks its 确定 button.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    box.Controls.OfType<Button>().First(b => b.Text.Contains("Yes")).PerformClick();
                }
                foreach (FrmKsssq application in Application.OpenForms.OfType<FrmKsssq>().ToList())
                {
                    application.Controls.OfType<TextBox>().First().Text = "细菌培养示对青霉素耐药";
                    application.Controls.OfType<Button>().First(b => b.Text == "确定").PerformClick();
                }
            };
            timer.Start();
            using (DrugInputForm form = Show(0))
            {
                Type(form, "tbf", Keys.F);
                Type(form, "tbf", Keys.Return);
            }
            timer.Stop();
            // The reason is kept on the returned drug, and a YS_KSSSQ0 row for the registration
            // records doctor 1001 with that reason.
            Assert.Equal("细菌培养示对青霉素耐药", Assert.Single(entry.Drugs)["KSSQYY"]);
            Assert.Equal("1001", Convert.ToString(OracleDataAccess.ExecuteDataSet("select YGBH00 from YS_KSSSQ0 where GHH000='GH20261214001' and KSSYJSYYY='细菌培养示对青霉素耐药'").Tables[0].Rows[0][0]));
        }
    }
}
