using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Com.Obvivio.PubSystem.Common.Util;
using Xunit;

namespace Common.Tests
{
    /// <summary>
    /// Starts the HisServer and VendorServer stand-ins for the test run and writes the settings the client reads.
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

        public HisFixture()
        {
            WriteIni("0", Url1);
            server = StartServer(18180, "his.db");
            vendor = Start("VendorServer.exe", "18190");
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
            string ini = "[SERVER-URL]\n";
            for (int i = 0; i < urls.Length; i++)
            {
                ini += (i + 1) + "=" + urls[i] + "\n";
            }
            ini += "[SYSTEM]\nADDRESSMODE=" + mode + "\nVERSION=1.0.0\nSECONDPATH=/Logs\n"
                + "[DATABASE]\nPROVIDER=OracleLite.OracleLiteFactory, OracleLite\nCONNECTION=Data Source=" + Path.Combine(Home, "his.db") + "\n";
            File.WriteAllText(Path.Combine(Home, "config.ini"), ini);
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
        }
    }

    [CollectionDefinition("His")]
    public class HisCollection : ICollectionFixture<HisFixture>
    {
    }
}
