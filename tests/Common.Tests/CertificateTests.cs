/*
 * Drives the certificate jobs: binding and unbinding a certificate for user 1001 with
 * FrmCertificate, USB-key sign-in through CertificateUserHandler, signing and verifying a
 * document, and stamping an image with CertificateStampForm. The constructor points
 * CertificateSignHandler at a local signature server and clears SystemUtil.calogn. Binding reads
 * the user's binding state back from BM_SZZSXX. WithPin answers the key's PIN dialog with the same
 * timer technique as CardTests.MessageOf.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Certificate;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using Medical.Common.Handler;
using TZXT_SafeSign;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// The CA jobs from the start's certificate window, on the software USB key (PIN 123456) and the signature server.
    /// </summary>
    [Collection("His")]
    public class CertificateTests
    {
        /// <summary>
        /// This runs before each test. Clearing calogn means a later True check on it can only come
        /// from that test's own sign-in.
        /// </summary>
        public CertificateTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
            CertificateSignHandler.ServerIP = "127.0.0.1";
            CertificateSignHandler.ServerPort = 18191;
            SystemUtil.calogn = false;
        }

        /// <summary>
        /// The ZSZT00 values of every row for user 1001 are joined into one string. One bound row
        /// gives "1" and one unbound row gives "0". Two rows would give two characters, so these
        /// checks also pin the row count at one.
        /// </summary>
        private static string Binding()
        {
            return string.Concat(OracleDataAccess.ExecuteDataSet("select ZSZT00 from BM_SZZSXX where YGBH00=1001").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
        }

        /// <summary>
        /// Types the PIN into the key's PIN dialog when it opens during the action.
        /// </summary>
        private static bool WithPin(string pin, Func<bool> action)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Each open password dialog gets the PIN typed in and its AcceptButton clicked.
                // ToList takes a snapshot, since accepting closes the dialog.
                foreach (FrmInputPassword dialog in Application.OpenForms.OfType<FrmInputPassword>().ToList())
                {
                    dialog.Controls.Find("txtPassword", true)[0].Text = pin;
                    dialog.AcceptButton.PerformClick();
                }
            };
            timer.Start();
            bool result = action();
            timer.Stop();
            return result;
        }

        [Fact]
        public void BindingAndUnbindingChangeTheUsersBindingRows()
        {
            using (FrmCertificate form = new FrmCertificate())
            {
                form.txtPin.Text = "000000";
                // A wrong PIN makes Bind throw before anything is bound.
                Assert.Equal("USB Key未插入或证书口令不正确！", Assert.Throws<CustomedException>(() => form.Bind()).Message);
                form.txtPin.Text = "123456";
                form.Bind();
                Assert.Equal("1", Binding());
                Assert.Equal("已绑定证书：" + SoftKey.UniqueId, form.lblResult.Text);
                form.UnBind();
                Assert.Equal("0", Binding());
                // A second UnBind, with nothing left bound, reports that no certificate is bound.
                form.UnBind();
                Assert.Equal("没有绑定的证书", form.lblResult.Text);
            }
            // BM_ZSSJXX logs each event. The two newest rows by rowid are the unbind, then the
            // bind that came before it.
            Assert.Equal(new[] { "解除绑定", "证书绑定" }, OracleDataAccess.ExecuteDataSet("select SJMC00 from BM_ZSSJXX where YGBH00=1001 and ZSXLH0='" + SoftKey.UniqueId + "' order by rowid desc limit 2")
                .Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => (string)r[0]).ToArray());
        }

        [Fact]
        public void UsbKeySignInPassesWithTheRightPinAndRefusesAWrongOneOrAnotherKey()
        {
            CertificateUserHandler handler = new CertificateUserHandler();
            // A bound row with another serial makes even the right PIN fail with the user
            // mismatch. The row is deleted before the real binding.
            OracleDataAccess.ExecuteNoneQuery("insert into BM_SZZSXX(YGBH00, XLH000, ZSZT00) values(1001, 'OTHER', '1')");
            Assert.Equal("证书和用户不匹配", CardTests.MessageOf(() => Assert.False(WithPin("123456", handler.ChkCaAuth))));
            OracleDataAccess.ExecuteNoneQuery("delete from BM_SZZSXX where XLH000='OTHER'");
            using (FrmCertificate form = new FrmCertificate())
            {
                form.txtPin.Text = "123456";
                form.Bind();
            }
            Assert.Equal("您输入的密码错误", CardTests.MessageOf(() => Assert.False(WithPin("654321", handler.ChkCaAuth))));
            // One wrong PIN costs exactly one retry from SoftKey.MaxRetries.
            Assert.Equal(SoftKey.MaxRetries - 1, SoftKey.Retries);
            Assert.True(WithPin("123456", handler.ChkCaAuth));
            Assert.True(SystemUtil.calogn);
            // A repeat check passes without the PIN helper answering any dialog.
            Assert.True(handler.ChkCaAuth());
            // Unbinding here leaves user 1001 with no bound certificate for the tests that follow.
            handler.UnBindCert(1001);
        }

        [Fact]
        public void ASignedDocumentVerifiesOnTheServerAndAChangedByteFails()
        {
            // Selecting a registered patient gives the form document 7001 to sign.
            PatientSelector.SelectByCard("A0005001", "N0005001");
            using (FrmCertificate form = new FrmCertificate())
            {
                Assert.Equal(7001, form.wsid00);
                form.txtPin.Text = "123456";
                // A null result shows that Sign raised no message box.
                Assert.Null(CardTests.MessageOf(form.Sign));
                Assert.StartsWith("文书7001已签名", form.lblResult.Text);
                form.Verify();
                Assert.Equal("验证通过：文书与签名一致", form.lblResult.Text);
                // Changing one phrase in the document text makes the same signature fail to
                // verify.
                form.txtDocument.Text = form.txtDocument.Text.Replace("3天", "4天");
                form.Verify();
                Assert.Equal("验证未通过：文书已被改动或签名无效", form.lblResult.Text);
            }
        }

        [Fact]
        public void TheStampFormStampsAPictureAndSavesIt()
        {
            string document = Path.Combine(HisFixture.Home, "document.png");
            // A new Bitmap starts with every pixel transparent black, so a red pixel in the output
            // can only come from the stamp. Any old .SSP file is removed so the check reads this
            // run's output.
            new Bitmap(300, 200).Save(document, ImageFormat.Png);
            File.Delete(document + ".SSP");
            using (CertificateStampForm form = new CertificateStampForm())
            {
                // The form is shown so that PerformClick on its buttons takes effect.
                form.Show();
                form.openFile(document);
                ((Button)form.Controls.Find("BtnStamp", true)[0]).PerformClick();
                ((Button)form.Controls.Find("btnSave", true)[0]).PerformClick();
            }
            using (Bitmap stamped = new Bitmap(document + ".SSP"))
            {
                Assert.Equal(Color.Red.ToArgb(), stamped.GetPixel(120, 95).ToArgb());
            }
        }
    }
}
