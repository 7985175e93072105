/*
 * Tests topping up a patient's account through FrmPay for each pay channel, against a local test
 * server. The constructor signs in, selects patient 5001 and moves the BH0001 URLs from port 18090
 * to 18190, where the paid test registers codes by posting to /pay/paid. TopUp picks the channel
 * through the YS_CZZFCJ parameter, fills the form and runs its private Enter handler. Query reads
 * the first cell of a SQL result, used to check orders in SF_ZFDD00 and the balance in SF_BRZH00.
 */
using System;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Frm;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using Xunit;

namespace Common.Tests
{
    [Collection("His")]
    public class PayTests
    {
        public PayTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SignInLoader.SignIn("1001", "123456");
            PatientSelector.SelectByPatient(5001);
            // Rerunning this is harmless, because once the URLs are replaced no ':18090/' is left
            // to match.
            OracleDataAccess.ExecuteNoneQuery("update BM_TYZD00 set BH0001=replace(BH0001, ':18090/', ':18190/')");
        }

        private static object Query(string sql)
        {
            // Reads row 0, column 0, so a query returning no rows throws.
            return OracleDataAccess.ExecuteDataSet(sql).Tables[0].Rows[0][0];
        }

        /// <summary>
        /// Opens FrmPay for the current patient through the channel given, types the amount and pay code and presses Enter in
        /// the pay-code box; gives the message shown and whether the form is still open.
        /// </summary>
        private static string TopUp(string channel, string amount, string payCode, out bool open)
        {
            // Set before the form is created, so the form sees the channel chosen for this call.
            SystemUtil.SystemParameters["YS_CZZFCJ"] = channel;
            using (FrmPay pay = new FrmPay(SystemUtil.patient))
            {
                pay.Show();
                pay.Controls.Find("txtczje", true)[0].Text = amount;
                Control code = pay.Controls.Find("txtfkm", true)[0];
                code.Text = payCode;
                MethodInfo enter = typeof(FrmPay).GetMethod("txtfkm_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                // Runs the handler as if Enter were pressed in the pay-code box; whatever message
                // it shows is captured and returned.
                string message = CardTests.MessageOf(() => enter.Invoke(pay, new object[] { code, new KeyEventArgs(Keys.Return) }));
                // Read before the using block disposes the form; a completed payment is expected
                // to close it.
                open = pay.Visible;
                return message;
            }
        }

        [Fact]
        public void EveryChannelMakesTheOrderAndLeavesItUnpaid()
        {
            object balance = Query("select KYJE00 from SF_BRZH00 where BRID00=5001");
            bool open;
            foreach (string channel in new[] { "RB", "YX", "YH" })
            {
                string message = TopUp(channel, "50.00", "280000000000000001", out open);
                Assert.True(open);
                // Only YH ends with a message; the other channels show none while the order stays
                // unpaid.
                Assert.Equal(channel == "YH" ? "易慧设置服务参数接口出现异常" : null, message);
                // The newest order, the one with the highest DDLSH0, must belong to this channel,
                // be for amount 50 and have status 0.
                Assert.Equal("0", Query("select ZT0000 from SF_ZFDD00 where DDLSH0=(select max(DDLSH0) from SF_ZFDD00) and ZFQDBM='" + channel + "PAY' and CZJE00=50"));
            }
            Assert.Equal(balance, Query("select KYJE00 from SF_BRZH00 where BRID00=5001"));
        }

        [Fact]
        public void AnEmptyOrWrongAmountAnEmptyPayCodeOrNoPatientIsRefused()
        {
            bool open;
            Assert.Equal("请输入金额!", TopUp("YX", "", "280000000000000002", out open));
            // The amount has a letter O where a zero would be, so it is not a number.
            Assert.Equal("请输入正确的金额数字!", TopUp("YX", "5O", "280000000000000002", out open));
            Assert.Equal("请扫码付款码!", TopUp("RB", "50.00", "", out open));
            Assert.True(open);
            SystemUtil.patient = null;
            Assert.Equal("尚未读卡,请先读卡后挂号", CardTests.MessageOf(() => TopUp("YH", "50.00", "280000000000000002", out open)));
            Assert.True(open);
        }

        [Fact]
        public void APaidOrderIsReturnedToHisAndCreditsTheAccount()
        {
            foreach (string channel in new[] { "RB", "YX" })
            {
                // A separate code per channel keeps the FKTM00 query below to that channel's
                // order.
                string payCode = channel == "RB" ? "280000000000000011" : "280000000000000012";
                decimal balance = Convert.ToDecimal(Query("select KYJE00 from SF_BRZH00 where BRID00=5001"));
                // Registers the code as paid on the test server before the top-up, so the form's
                // check finds it paid.
                new WebClient().UploadString("http://127.0.0.1:18190/pay/paid", payCode);
                bool open;
                Assert.Equal(channel == "RB" ? "支付成功！" : "充值成功!", TopUp(channel, "50.00", payCode, out open));
                Assert.False(open);
                Assert.Equal(balance + 50, Convert.ToDecimal(Query("select KYJE00 from SF_BRZH00 where BRID00=5001")));
                Assert.Equal("1", Query("select ZT0000 from SF_ZFDD00 where FKTM00='" + payCode + "'"));
            }
        }
    }
}
