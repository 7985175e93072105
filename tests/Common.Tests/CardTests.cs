/*
 * Drives patient selection by card: a typed card number in the card dialog, its ID-card and
 * social-security reader buttons, lookup by ID and social-security number, the e-health card
 * handler, the insurance voucher window and the doctor's registration lookups. Before each test
 * the constructor signs in user 1001 and deletes the card file the reader variable points at. A
 * test writes that file to put a card on the reader and deletes it to take the card away.
 * Selections land in static SystemUtil fields such as sCardNo, patient and dqghxx00, which the
 * assertions then read.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Frm;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using com.obvivio.his.model.common;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Tests in one xUnit collection do not run in parallel, so these tests never race other
    /// classes in "His" over the static SystemUtil state and the database rows they change.
    /// </summary>
    [Collection("His")]
    public class CardTests
    {
        /// <summary>
        /// The tests write key=value lines here, starting with a type line such as idcard, sscard
        /// or voucher, to stand for the card being read.
        /// </summary>
        private static readonly string CardFile = Path.Combine(HisFixture.Home, "card.txt");

        /// <summary>
        /// xUnit makes a new instance for each test, so these steps run before every test. The ini
        /// is written before the sign-in call.
        /// </summary>
        public CardTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
            Environment.SetEnvironmentVariable("HIS_CARD_FILE", CardFile);
            // File.Delete does not throw when the file is missing, so each test starts with no
            // card present.
            File.Delete(CardFile);
        }

        /// <summary>
        /// Runs an action that shows modal message boxes (MessageBox, MessageBoxX), closes them (or answers them with their
        /// default button, OK or Yes) and gives the last one's text.
        /// </summary>
        internal static string MessageOf(Action action, bool accept = false)
        {
            // The text stays null when no box appears, so callers can assert Null to show that the
            // action raised no message.
            string text = null;
            // A Windows Forms timer ticks through the UI message loop, which a modal box keeps
            // pumping, so the handler runs while action() is still blocked inside the box.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList takes a snapshot because closing a box removes it from
                // Application.OpenForms during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" || f is FrmMessageBox).ToList())
                {
                    FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // The text comes from the private msgbox_text field when the box has one, and
                    // otherwise from its lblMsg label. Find(...)[0] throws if neither exists.
                    text = field == null ? box.Controls.Find("lblMsg", true)[0].Text : (string)field.GetValue(box);
                    // With accept set, the box's AcceptButton is clicked. Otherwise the box is
                    // closed without an answer.
                    if (accept && box.AcceptButton != null)
                    {
                        box.AcceptButton.PerformClick();
                    }
                    else
                    {
                        box.Close();
                    }
                }
            };
            timer.Start();
            action();
            // The timer stops once the action returns, so dialogs opened later by the test are
            // left alone.
            timer.Stop();
            return text;
        }

        /// <summary>
        /// PerformClick does nothing on a control that cannot be selected, so the dialog is shown
        /// first. The result is read before the using block disposes the form.
        /// </summary>
        private static DialogResult Click(string button)
        {
            using (FrmDkdk dkdk = new FrmDkdk())
            {
                dkdk.Show();
                ((Button)dkdk.Controls.Find(button, true)[0]).PerformClick();
                return dkdk.DialogResult;
            }
        }

        [Fact]
        public void ATypedCardNumberSelectsThePatientAndRegistration()
        {
            using (FrmDkdk dkdk = new FrmDkdk())
            {
                // The key handler is private, so reflection invokes it with an Enter key to act as
                // the user pressing Enter in the box.
                MethodInfo keyUp = typeof(FrmDkdk).GetMethod("textBoxX1_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
                Control box = dkdk.Controls.Find("textBoxX1", true)[0];
                // Blank text leaves DialogResult at None. A real card number then closes the
                // dialog with OK.
                box.Text = "  ";
                keyUp.Invoke(dkdk, new object[] { box, new KeyEventArgs(Keys.Enter) });
                Assert.Equal(DialogResult.None, dkdk.DialogResult);
                box.Text = "A0005001";
                keyUp.Invoke(dkdk, new object[] { box, new KeyEventArgs(Keys.Enter) });
                Assert.Equal(DialogResult.OK, dkdk.DialogResult);
            }
            // The selection uses the card number and the second card value that the dialog left in
            // SystemUtil.
            PatientSelector.SelectByCard(SystemUtil.sCardNo, SystemUtil.sCardNBH);
            using (FrmMain main = new FrmMain())
            {
                // The age is computed with DateTimeUtil.GetAge from the birth date rather than
                // written in, so the expected label does not go stale as time passes.
                Assert.Equal("当前病人：张三 男 " + DateTimeUtil.GetAge("19800315") + "岁（A0005001）  挂号：GH20261214001 普通门诊 内科门诊 李明", main.lblPatient.Text);
            }
            Assert.Equal(9001, SystemUtil.dqghxx00.Ghid00);
            // An unknown card throws CustomedException, and its message contains the card number.
            CustomedException unknown = Assert.Throws<CustomedException>(() => PatientSelector.SelectByCard("X9999", "X9999"));
            Assert.Equal("卡号X9999不存在！", unknown.Message);
        }

        [Fact]
        public void PatientsAreFoundByIdAndSocialSecurityNumber()
        {
            // Selecting by ID number sets the patient but no current registration, so dqghxx00
            // stays null.
            PatientSelector.SelectByIdNumber("110101199207080028");
            Assert.Equal("李四", SystemUtil.patient.Brxm00);
            Assert.Null(SystemUtil.dqghxx00);
            PatientSelector.SelectBySocialSecurityNo("110101198003150016");
            Assert.Equal("张三", SystemUtil.patient.Brxm00);
        }

        [Fact]
        public void TheReaderGivesTheSamePatientOrTheNoCardMessage()
        {
            // buttonX2 reads the ID-card file and buttonX3 the social-security one. Each resolves
            // to the card number that the matching patient holds, not to the number in the file.
            File.WriteAllText(CardFile, "type=idcard\nid=110101199207080028\nname=李四\nsex=女\nbirth=19920708\n");
            Assert.Equal(DialogResult.OK, Click("buttonX2"));
            Assert.Equal("B0005002", SystemUtil.sCardNo);
            File.WriteAllText(CardFile, "type=sscard\nid=110101198003150016\nname=张三\ncardno=S0001\n");
            Assert.Equal(DialogResult.OK, Click("buttonX3"));
            Assert.Equal("A0005001", SystemUtil.sCardNo);
            File.Delete(CardFile);
            // With no card file, each button shows its failure message. Click runs inside
            // MessageOf because the box is modal. The ID-card read also leaves DialogResult at
            // None.
            Assert.Equal("读身份证失败！", MessageOf(() => Assert.Equal(DialogResult.None, Click("buttonX2"))));
            Assert.Equal("读社保卡失败！", MessageOf(() => Click("buttonX3")));
        }

        [Fact]
        public void TheEhealthCardIsLookedUpAuthorisedAndPushed()
        {
            // Scanning the e-health code returns the holder's data, which FrmYhxx shows in its
            // text boxes.
            OutPutData holder = new DzjkkHandler().dzjkkSm("EHC5001");
            using (FrmYhxx card = new FrmYhxx(holder))
            {
                Assert.Equal("张三", card.Controls.Find("textBoxX2", true)[0].Text);
                Assert.Equal("北京市某某机械厂", card.Controls.Find("textBoxX7", true)[0].Text);
            }
            string url = "", no = "";
            // dzjkkEwm fills both ref values, and the URL ends with "/" plus the request number.
            new DzjkkHandler().dzjkkEwm(ref url, ref no);
            Assert.EndsWith("/" + no, url);
            // auth_status changes from "0" to "1" only after the YS_DZJKKSQ row's ZT0000 column is
            // updated directly.
            Assert.Equal("0", new DzjkkHandler().dzjkkYhsqcx(no).BeanMap["auth_status"]);
            OracleDataAccess.ExecuteNoneQuery("update YS_DZJKKSQ set ZT0000='1' where SQH000=" + no);
            Assert.Equal("1", new DzjkkHandler().dzjkkYhsqcx(no).BeanMap["auth_status"]);
            // Pushing for the registration adds exactly one YS_DZJKKTS row for it.
            new DzjkkHandler().dzjkkPush("GH20261214001");
            Assert.Equal(1L, Convert.ToInt64(OracleDataAccess.ExecuteDataSet("select count(*) from YS_DZJKKTS where GHH000='GH20261214001'").Tables[0].Rows[0][0]));
            SystemUtil.SystemParameters["YS_SFSCDZJKKEWM"] = "Y";
            // The sentinel value shows that the failed scan under YS_SFSCDZJKKEWM=Y does not write
            // sCardNo.
            SystemUtil.sCardNo = "unchanged";
            Assert.False(new DZPZDKNEW().dzjkkSm());
            Assert.Equal("unchanged", SystemUtil.sCardNo);
        }

        [Fact]
        public void AnInsuranceVoucherSelectsThePatientOfItsCardAndAnUnknownOneLeavesIt()
        {
            using (FrmEhealth ehealth = new FrmEhealth())
            {
                // A voucher carrying an ID number selects that patient and stores the patient's
                // card number in SystemUtil.dzjkk.
                File.WriteAllText(CardFile, "type=voucher\nid=110101198003150016\nname=张三\ncardno=110101198003150016\n");
                ehealth.ReadVoucher();
                Assert.Equal("张三", SystemUtil.patient.Brxm00);
                Assert.Equal("A0005001", SystemUtil.dzjkk);
                // A voucher with no ID and an unknown card number only sets the result label, and
                // the patient already selected stays.
                File.WriteAllText(CardFile, "type=voucher\nname=王五\ncardno=YB0009999\n");
                ehealth.ReadVoucher();
                Assert.Equal("未读到医保电子凭证。", ehealth.lblResult.Text);
                Assert.Equal("张三", SystemUtil.patient.Brxm00);
            }
        }

        [Fact]
        public void TheDoctorsRegistrationLookupsAnswer()
        {
            // Against the seeded data, each lookup returns exactly one row. getGhxxByghh returns
            // registration DTOs whose first entry has the number asked for.
            CardreadHandler handler = new CardreadHandler();
            Assert.Single(handler.GetYsghhblist("1001", 101));
            Assert.Single(handler.Getysyxghhlist("201", "1002", "1", 2));
            Assert.Single(handler.Getckdylist("1", null));
            Assert.Single(handler.GetXtyhzblist("0002", 1002));
            Assert.NotNull(handler.getIcyyid00Byyyid("H001"));
            Assert.Equal("01", handler.getCkKldH());
            Assert.Equal("GH20261214002", ((com.obvivio.his.model.emr.ext.Vw_ys_yxgh00ExtDTO)handler.getGhxxByghh("GH20261214002")[0]).Ghh000);
        }
    }
}
