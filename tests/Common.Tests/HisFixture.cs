using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Com.Obvivio.PubSystem.Common.Util;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Starts the HisServer and VendorServer stand-ins and the FTP server for the test run, and writes the settings the
    /// client reads.
    /// </summary>
    public class HisFixture : IDisposable
    {
        public const string Url1 = "http://127.0.0.1:18180/his";
        public const string Url2 = "http://127.0.0.1:18181/his";
        public const string DeadUrl = "http://127.0.0.1:18199/his";
        public static readonly string Home = AppDomain.CurrentDomain.BaseDirectory;
        public const string EsbUrl = "http://127.0.0.1:18190/esb";
        private readonly Process server;
        private readonly Process vendor;
        private readonly Process ftp;

        public HisFixture()
        {
            File.Delete(Path.Combine(Home, "config.ini"));
            File.Delete(Path.Combine(Home, "his_cache.db"));
            WriteIni("0", Url1);
            server = StartServer(18180, "his.db");
            vendor = Start("VendorServer.exe", "18190 \"" + Path.Combine(Home, "his.db") + "\"");
            Directory.CreateDirectory(Path.Combine(Home, "ftp"));
            ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p 2221 -w -u his -P his2026 -d \"" + Path.Combine(Home, "ftp") + "\"") { UseShellExecute = false, RedirectStandardError = true });
            new Thread(() => ftp.StandardError.ReadToEnd()) { IsBackground = true }.Start();
            Com.Obvivio.PubSystem.Common.Data.OracleDataAccess.ExecuteNoneQuery("update YS_MZFTP0 set FTPDKH=2221");
            Com.Obvivio.PubSystem.Common.Data.OracleDataAccess.ExecuteNoneQuery("update ZS_EMRFTP set FTPDKH=2221");
        }

        public static Process StartServer(int port, string db)
        {
            return Start("HisServer.exe", port + " \"" + Path.Combine(Home, db) + "\"");
        }

        /// <summary>
        /// Starts a stand-in under mono and waits for its first line (it is listening).
        /// </summary>
        private static Process Start(string exe, string arguments)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(Home, exe) + "\" " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process process = Process.Start(info);
            process.StandardOutput.ReadLine();
            new Thread(() => process.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
            return process;
        }

        /// <summary>
        /// The client's config.ini: address mode and server addresses, the database of the server stand-in.
        /// </summary>
        public static void WriteIni(string mode, params string[] urls)
        {
            string path = Path.Combine(Home, "config.ini");
            string version = new IniFile(path).IniReadValue("SQLITE", "VERSION");
            string ini = "[SERVER-URL]\n";
            for (int i = 0; i < urls.Length; i++)
            {
                ini += (i + 1) + "=" + urls[i] + "\n";
            }
            ini += "[SYSTEM]\nADDRESSMODE=" + mode + "\nVERSION=1.0.0\nSECONDPATH=/Logs\n"
                + "[DATABASE]\nPROVIDER=OracleLite.OracleLiteFactory, OracleLite\nCONNECTION=Data Source=" + Path.Combine(Home, "his.db") + "\n"
                + "[SQLITE]\nNAME=his_cache.db\nTEMP=his_cache.tmp\nLOCALDB=1\nSQLITEFLAG=1\nVERSION=" + version + "\n";
            File.WriteAllText(path, ini);
            PointAt(urls);
        }

        /// <summary>
        /// Apart from WriteIni: Mono may run SystemUtil's static initialisers (which read config.ini) as soon as a method
        /// naming SystemUtil is compiled, so the file is written before this is.
        /// </summary>
        private static void PointAt(string[] urls)
        {
            SystemUtil.urlSize = urls.Length;
            SystemUtil.url = urls[0];
            framservice.ServiceGetMethodInfo.methodInfo = null;
            framservice.ServiceGetMethodInfo.effectiveServerAddress = null;
        }

        public void Dispose()
        {
            WriteIni("0", Url1);
            server.Kill();
            vendor.Kill();
            ftp.Kill();
        }
    }

    [CollectionDefinition("His")]
    public class HisCollection : ICollectionFixture<HisFixture>
    {
    }
}
