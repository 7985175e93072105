/*
 * Drives cloud signing and the e-signature gateway through FrmCloudSign, after the constructor
 * points both the cloud-sign dictionary URL in BM_TYZD00 and the YS_YWQRWGDZ parameter at a local
 * server on port 18190. A registered patient is selected first, so the form signs that
 * registration. Besides the form's label and picture, the tests check a signature directly: it
 * must verify with SoftKey.Verify against the data that was sent and fail against other data.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using Newtonsoft.Json.Linq;
using TZXT_SafeSign;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Cloud signature and the e-signature gateway from the start's window, on the VendorServer stand-in.
    /// </summary>
    [Collection("His")]
    public class CloudSignTests
    {
        public CloudSignTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set MC0000='http://127.0.0.1:18190' where ZDMC00='云签服务接口' and BH0000='url'");
            SystemUtil.SystemParameters["YS_YWQRWGDZ"] = "http://127.0.0.1:18190";
            PatientSelector.SelectByCard("A0005001", "N0005001");
        }

        [Fact]
        public void TheCloudSignatureGivesASignatureOfTheRegistrationAndTheDoctorsPicture()
        {
            using (FrmCloudSign form = new FrmCloudSign())
            {
                form.CloudSign();
                Assert.StartsWith("挂号9001已签名：", form.lblResult.Text);
                form.CloudPicture();
                Assert.Equal(240, form.picSign.Image.Width);
            }
            // yqjkcz.getYstpqm returns the doctor's picture as bytes, which decode into an image
            // 240 pixels wide, the same as the form shows.
            Assert.Equal(240, new System.Drawing.Bitmap(new System.IO.MemoryStream(yqjkcz.getYstpqm(1001))).Width);
            JObject reply = JObject.Parse(yqfwjk.SendUrlRequest("单个或批量不验证口令签名", "{\"idCardNo\":\"X1\",\"inData\":\"OTAwMQ==\"}", null).Response);
            // The signature in the reply verifies against the exact base64 input that was sent.
            // The next line shows that a different input fails.
            Assert.True(SoftKey.Verify((string)reply["data"]["signCert"], "OTAwMQ==", (string)reply["data"]["signResult"]));
            Assert.False(SoftKey.Verify((string)reply["data"]["signCert"], "OTAwMg==", (string)reply["data"]["signResult"]));
        }

        [Fact]
        public void TheGatewayGivesTheDoctorsStampADigestAndTheSignedRecipe()
        {
            using (FrmCloudSign form = new FrmCloudSign())
            {
                // Two recipes that differ in one name must each give their own digest. The label
                // carries the base64 SHA-256 of the UTF-8 text, computed here the same way, and
                // ends with status 1.
                foreach (string text in new[] { "Rx 9001 张三", "Rx 9001 李四" })
                {
                    form.txtData.Text = text;
                    form.GatewaySign();
                    Assert.Equal(240, form.picSign.Image.Width);
                    string digest = Convert.ToBase64String(SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(text)));
                    Assert.Contains("签名指纹（SHA256）：" + digest, form.lblResult.Text);
                    Assert.EndsWith("状态：1", form.lblResult.Text);
                }
            }
        }
    }
}
