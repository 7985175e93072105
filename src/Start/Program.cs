/*
 * Starts the workstation. It checks the server connection, creates a template folder, sets the
 * certificate-signing server address and port, then alternates between the login dialog and the
 * main window. The loop repeats only when the main window closes with SignedOut set, so signing
 * out goes back to login. Any other exit, or a cancelled login, ends the program. ConnectServer
 * uses the address mode to decide whether a connection failure stops startup.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Framservice;
using Com.Obvivio.PubSystem.Common.Util;
using framservice;
using hessiancsharp.io;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 医生工作站启动：读取配置、测试服务器连接、登录，然后打开主窗口；退出登录后回到登录
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Unhandled exceptions on the UI thread are shown in a message box instead of ending
            // the process.
            Application.ThreadException += (s, e) => MessageBoxX.Show(e.Exception.Message, e.Exception.ToString(), "医生工作站", MessageBoxIconX.Error);
            // A failed connection ends Main before any folder or setting is touched.
            if (!ConnectServer())
            {
                return;
            }
            System.IO.Directory.CreateDirectory(Application.StartupPath + SystemUtil.secondPath + "\\Templet\\Writ");
            Common.Certificate.CertificateSignHandler.ServerIP = SystemUtil.ini.IniReadValue("CA", "SERVERIP");
            // A non-numeric SERVERPORT entry throws here, before the login loop begins.
            Common.Certificate.CertificateSignHandler.ServerPort = Convert.ToInt32(SystemUtil.ini.IniReadValue("CA", "SERVERPORT"));
            while (true)
            {
                using (FrmLogin login = new FrmLogin())
                {
                    // A cancelled or closed login dialog ends the program.
                    if (login.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                }
                FrmMain main = new FrmMain();
                Application.Run(main);
                // A new FrmMain is built on each pass, so no window state carries over from the
                // previous login.
                if (!main.SignedOut)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 模式 1 由分配服务指定服务器；其他模式测试配置的第一个地址，模式 0 下连接失败时留待访问服务时切换备用地址
        /// </summary>
        public static bool ConnectServer()
        {
            try
            {
                // Mode "1" finds the server through ConnectServerHLogic. Every other mode tests
                // SystemUtil.url directly.
                if ("1".Equals(SystemUtil.GetServerAddressMode()))
                {
                    ConnectServerHLogic.FindServerWhenLogin_Mode1();
                }
                else
                {
                    ServiceGetMethodInfo.ServiceHessianMethodCallForTestConnect(SystemUtil.url);
                }
                return true;
            }
            catch (CHessianException ex)
            {
                // In mode "0", a Hessian failure is passed over and startup continues. Other
                // modes, and any other exception type, show the error and return false.
                if ("0".Equals(SystemUtil.GetServerAddressMode()))
                {
                    return true;
                }
                MessageBoxX.Show(ex.Message, ex.ToString(), "连接服务器", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "连接服务器", MessageBoxIconX.Error);
            }
            return false;
        }
    }
}
