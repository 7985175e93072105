/*
 * Drives how the client finds a server. HisFixture.WriteIni writes a mode and a list of addresses:
 * in mode 0 calls fail over along the list, and in mode 1 the dispatcher table XT_FWQDZ0 supplies
 * the address. EditPwdHandler.checkPwd shows which server answered, because the minimum password
 * length differs between the databases. ServiceGetMethodInfo.effectiveServerAddress shows it too.
 * Database rows and the second server process are restored in finally blocks, so a failed
 * assertion does not leak into other tests.
 */
using System;
using System.Diagnostics;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Framservice;
using Com.Obvivio.PubSystem.Common.Handler;
using framservice;
using hessiancsharp.io;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// There is no constructor, so each test writes its own ini before connecting.
    /// </summary>
    [Collection("His")]
    public class ConnectionTests
    {
        [Fact]
        public void TestConnectPassesWithTheServerUp()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            Assert.True(Com.Obvivio.PubSystem.Start.Program.ConnectServer());
            Assert.Equal(HisFixture.Url1, ServiceGetMethodInfo.effectiveServerAddress);
        }

        [Fact]
        public void Mode0FailsOverToTheSecondAddress()
        {
            // The dead address is listed first. The test connection to it throws, yet a real call
            // still succeeds and leaves Url1 as the address in use.
            HisFixture.WriteIni("0", HisFixture.DeadUrl, HisFixture.Url1);
            Assert.Throws<CHessianException>(() => ServiceGetMethodInfo.ServiceHessianMethodCallForTestConnect(HisFixture.DeadUrl));
            Assert.True(EditPwdHandler.checkPwd("abc123", 1001, 1));
            Assert.Equal(HisFixture.Url1, ServiceGetMethodInfo.effectiveServerAddress);
        }

        [Fact]
        public void Mode1TakesTheAddressTheDispatcherHands()
        {
            // The dispatcher on Url1 prefers Url2, whose fresh database keeps the 6-character rule;
            // Url1's own rule is made stricter, so a 6-character password passes only on Url2.
            Process second = HisFixture.StartServer(18181, "his2.db");
            try
            {
                OracleDataAccess.ExecuteNoneQuery("insert into XT_FWQDZ0 values('" + HisFixture.Url2 + "', 0, '1')");
                OracleDataAccess.ExecuteNoneQuery("update BM_MMPZB0 set ZXCD00=10");
                HisFixture.WriteIni("1", HisFixture.Url1, HisFixture.Url2);
                // The dispatcher prefers Url2, so the 6-character password passes only if the call
                // really went there.
                ConnectServerHLogic.FindServerWhenLogin_Mode1();
                Assert.True(EditPwdHandler.checkPwd("abc123", 1001, 1));
            }
            finally
            {
                // The length rule, the dispatcher row and the second server are restored even when
                // an assertion fails.
                OracleDataAccess.ExecuteNoneQuery("update BM_MMPZB0 set ZXCD00=6");
                OracleDataAccess.ExecuteNoneQuery("delete from XT_FWQDZ0 where FWQDZ0='" + HisFixture.Url2 + "'");
                second.Kill();
            }
        }

        [Fact]
        public void Mode1PassesOverADeadDispatchedAddressAndKeepsTheServersOwnRefusal()
        {
            try
            {
                OracleDataAccess.ExecuteNoneQuery("insert into XT_FWQDZ0 values('" + HisFixture.DeadUrl + "', 0, '1')");
                HisFixture.WriteIni("1", HisFixture.Url1, HisFixture.DeadUrl);
                // A dead dispatched address is passed over, and the call still reaches a live
                // server.
                ConnectServerHLogic.FindServerWhenLogin_Mode1();
                Assert.True(EditPwdHandler.checkPwd("abc123", 1001, 1));
                // The row now names Url1, while the ini lists the dead address first. A password
                // with no digit is then refused by the server itself, and the refusal arrives as a
                // ServiceException with the server's ErrMsg rather than being swallowed by
                // failover.
                OracleDataAccess.ExecuteNoneQuery("update XT_FWQDZ0 set FWQDZ0='" + HisFixture.Url1 + "' where FWQDZ0='" + HisFixture.DeadUrl + "'");
                HisFixture.WriteIni("1", HisFixture.DeadUrl, HisFixture.Url1);
                ServiceException refused = Assert.Throws<ServiceException>(() => EditPwdHandler.checkPwd("abcdefgh", 1001, 1));
                Assert.Equal("密码至少6位，且须同时包含字母和数字！", refused.ErrMsg);
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("delete from XT_FWQDZ0 where FWQDZ0 in ('" + HisFixture.DeadUrl + "', '" + HisFixture.Url1 + "')");
            }
        }

        [Fact]
        public void WithNoServerUpTheUserGetsTheCodesMessage()
        {
            HisFixture.WriteIni("1", HisFixture.DeadUrl);
            // In mode 1, with only a dead address, discovery throws a plain Exception carrying the
            // connection message.
            Exception mode1 = Assert.Throws<Exception>(() => ConnectServerHLogic.FindServerWhenLogin_Mode1());
            Assert.Equal("连接服务器失败，请检查您的网络和所配置的服务器是否正确！", mode1.Message);
            HisFixture.WriteIni("0", HisFixture.DeadUrl);
            // In mode 0, ConnectServer still returns true with a dead address. The failure appears
            // only at the first call, as an exception that is not a ServiceException.
            Assert.True(Com.Obvivio.PubSystem.Start.Program.ConnectServer());
            Exception mode0 = Assert.Throws<Exception>(() => EditPwdHandler.checkPwd("abc123", 1001, 1));
            Assert.IsNotType<ServiceException>(mode0);
        }
    }
}
