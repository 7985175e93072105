/*
 * These tests run the SQLite cache rebuild and download paths through the server and client forms.
 * The helpers press each form's refresh button, and on the server form they call the private timer
 * handler by reflection, so one poll runs at once instead of on the timer. Rebuild returns the
 * highest version number afterwards, and Download returns the status label text. The tests share
 * state: the ini file, the static SystemUtil flags and rows in the Oracle database. Tests that
 * change those rows restore them in finally blocks, and xUnit does not run tests in the same
 * collection in parallel with each other.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Controls.Sqlite;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Start;
using Xunit;

namespace Common.Tests
{
    [Collection("His")]
    public class SqliteTests
    {
        /// <summary>
        /// The picker test expects the first row of this query, ordered by SFXMID, to be item 1
        /// with a price of 20.
        /// </summary>
        private const string Query = "select SFXMID, XMMC00, DJ0000 from VW_BM_YYSFXM where PYSM00 like 'XC%' order by SFXMID";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the ini pointing at
        /// Url1 and both flags on, even after an earlier test wrote the dead URL or turned localdb
        /// off.
        /// </summary>
        public SqliteTests()
        {
            HisFixture.WriteIni("0", HisFixture.Url1);
            SystemUtil.localdb = true;
            SystemUtil.sqliteflag = true;
        }

        /// <summary>
        /// Asserts the success label before returning, so a failed poll stops the calling test here
        /// rather than in a later version comparison.
        /// </summary>
        private static string Rebuild()
        {
            using (SqliteServerForm form = new SqliteServerForm())
            {
                form.Show();
                ((Button)form.Controls.Find("btnReflesh", true)[0]).PerformClick();
                typeof(SqliteServerForm).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal("服务器更新成功！", form.Controls.Find("lblmessage", true)[0].Text);
            }
            return SqliteDownLoadManage.getInstance().getMaxBbh000();
        }

        /// <summary>
        /// The caller checks this text, so a failure shows up as a different message rather than as
        /// an exception.
        /// </summary>
        private static string Download()
        {
            using (SqliteClientForm form = new SqliteClientForm())
            {
                form.Show();
                ((Button)form.Controls.Find("btnReflesh", true)[0]).PerformClick();
                return form.Controls.Find("lblmessage", true)[0].Text;
            }
        }

        [Fact]
        public void ARebuildMakesANewVersionOnTheFtpServer()
        {
            string before = SqliteDownLoadManage.getInstance().getMaxBbh000();
            string version = Rebuild();
            Assert.NotEqual(before, version);
            // The cache file name is the version followed by his_cache.db, so version 12 gives
            // 12his_cache.db in the ftp folder.
            Assert.True(File.Exists(Path.Combine(HisFixture.Home, "ftp", version + "his_cache.db")));
        }

        [Fact]
        public void APollThatCannotReachTheServerStopsAndIsShown()
        {
            using (SqliteServerForm form = new SqliteServerForm())
            {
                form.Show();
                ((Button)form.Controls.Find("btnReflesh", true)[0]).PerformClick();
                // The ini is switched to the dead URL after the click, so the poll fails and is
                // expected to raise a message, show the failure text and disable timer1 so polling
                // stops.
                HisFixture.WriteIni("0", HisFixture.DeadUrl);
                Assert.NotNull(CardTests.MessageOf(() => typeof(SqliteServerForm).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty })));
                Assert.Equal("服务器更新失败！", form.Controls.Find("lblmessage", true)[0].Text);
                Assert.False(((Timer)typeof(SqliteServerForm).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Enabled);
            }
        }

        [Fact]
        public void TheClientDownloadsANewVersionAndAFailedDownloadIsNoSuccess()
        {
            string version = Rebuild();
            // Deleting the local cache first proves that the download recreates the file rather
            // than finding an old one.
            File.Delete(SystemUtil.sqlitepath + SystemUtil.sqlitename);
            Assert.Equal("下载更新成功！", Download());
            Assert.True(File.Exists(Path.Combine(HisFixture.Home, "his_cache.db")));
            Assert.Equal(version, SystemUtil.sqliteVersion);
            Assert.Equal(version, SystemUtil.ini.IniReadValue("SQLITE", "VERSION"));
            // A version 100 above the current one is recorded with no cache file built for it, so
            // a full download must fail and must keep the version and leave no non-empty temp
            // file; the finally block removes the row so later tests see the real maximum.
            OracleDataAccess.ExecuteNoneQuery("insert into XT_SQLITEBB(BBH000) values(" + (int.Parse(version) + 100) + ")");
            try
            {
                Assert.ThrowsAny<Exception>(() => SqliteDownLoadManage.getInstance().sqliteDownLoadAll());
                Assert.Equal(version, SystemUtil.sqliteVersion);
                Assert.False(File.Exists(SystemUtil.sqlitepath + SystemUtil.sqliteTemp) && new FileInfo(SystemUtil.sqlitepath + SystemUtil.sqliteTemp).Length > 0);
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("delete from XT_SQLITEBB where BBH000=" + (int.Parse(version) + 100));
            }
        }

        [Fact]
        public void APickerQueryAnswersFromTheLocalCacheElseFromTheServer()
        {
            Rebuild();
            SqliteDownLoadManage.getInstance().sqliteDownLoadAll();
            // The price changes only in Oracle after the download, so the cache still holds 20 and
            // the server 22, which shows which source answered.
            OracleDataAccess.ExecuteNoneQuery("update BM_YYSFXM set DJ0000=22 where SFXMID=1");
            try
            {
                DataTable local = SqliteQueryMgr.getInstance().queryDataService(Query, 10, false);
                Assert.Equal("血常规", local.Rows[0]["XMMC00"]);
                Assert.Equal(20m, Convert.ToDecimal(local.Rows[0]["DJ0000"]));
                // SQLite has no nvl, so this query cannot run on the cache and the 22 shows that
                // it fell back to the server.
                DataTable fallback = SqliteQueryMgr.getInstance().queryDataService(Query.Replace("XMMC00", "nvl(XMMC00, '') XMMC00"), 10, false);
                Assert.Equal(22m, Convert.ToDecimal(fallback.Rows[0]["DJ0000"]));
                SystemUtil.localdb = false;
                DataTable remote = SqliteQueryMgr.getInstance().queryDataService(Query, 10, false);
                Assert.Equal(22m, Convert.ToDecimal(remote.Rows[0]["DJ0000"]));
            }
            finally
            {
                OracleDataAccess.ExecuteNoneQuery("update BM_YYSFXM set DJ0000=20 where SFXMID=1");
            }
        }

        [Fact]
        public void TheServerBuildsTheCacheOfTheInputTablesAndATableIsBuiltFromTheDatabasesStructure()
        {
            string before = SqliteDownLoadManage.getInstance().getMaxBbh000();
            // createSqlite is called without the form, and it must still raise the version and
            // write a cache holding 10 tables.
            SqliteCreateDbManage.GetInstance().createSqlite();
            string version = SqliteDownLoadManage.getInstance().getMaxBbh000();
            Assert.NotEqual(before, version);
            using (SQLiteConnection cache = new SQLiteConnection("Data Source=" + Path.Combine(HisFixture.Home, "ftp", version + "his_cache.db")))
            {
                cache.Open();
                Assert.Equal(10L, new SQLiteCommand("select count(*) from sqlite_master where type='table'", cache).ExecuteScalar());
            }
            Assert.Equal("create table vw_bm_yysfxm(sfxmid numeric,xmmc00,pysm00,dj0000 numeric,dw0000);",
                SqliteCreateDbManage.createSqliteTableSql("VW_BM_YYSFXM", SqliteCreateDbManage.queryTableViewByTableViewNames("VW_BM_YYSFXM")));
            using (FrmSqliteBuilder builder = new FrmSqliteBuilder())
            {
                // The expected row count is read from Oracle, so the label check follows the data;
                // an unknown table throws CustomedException.
                builder.BuildTable("VW_BM_YYSFXM");
                long rows = Convert.ToInt64(OracleDataAccess.ExecuteDataSet("select count(*) from VW_BM_YYSFXM").Tables[0].Rows[0][0]);
                Assert.Equal("本地库表 VW_BM_YYSFXM：5 列，" + rows + " 行", builder.lblResult.Text);
                Assert.Throws<CustomedException>(() => builder.BuildTable("NO_SUCH_TABLE"));
            }
        }
    }
}
