/*
 * Holds process-wide client state in static members. These cover settings read from config.ini
 * beside the executable, the logged-in user and their permissions, the current patient, and
 * parameter dictionaries filled by other code. Most settings are captured when the class is first
 * initialised. Later edits to the file are seen only by methods that query ini again, such as
 * GetServerUrls, GetServerAddressMode and getSystemTrackProcess. The prescription-level properties
 * read LoginUser on each access, and a small LoadingPrompt shows and removes a wait window on the
 * UI thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Com.Obvivio.OutpatientEMR.Entity.Common;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 进程级系统信息：客户端目录下 config.ini 的配置（服务器地址等）、登录用户与系统参数
    /// </summary>
    public class SystemUtil
    {
        /// <summary>
        /// Static fields initialise in text order, so ini must stay above every field that reads
        /// it. Otherwise ini is still null and type initialisation fails.
        /// </summary>
        public static IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"));

        /// <summary>
        /// 当前服务器地址：[SERVER-URL] 第一个地址
        /// </summary>
        public static string url = ini.IniReadValue("SERVER-URL", "1");
        /// <summary>
        /// Counts the consecutive numbered keys once, at type initialisation; the count is not
        /// refreshed if the file changes.
        /// </summary>
        public static int urlSize = GetServerUrls().Count;
        public static string clientVersion = ini.IniReadValue("SYSTEM", "VERSION");
        public static string secondPath = ini.IniReadValue("SYSTEM", "SECONDPATH");
        /// <summary>
        /// Captured once; getIp decides which address is chosen.
        /// </summary>
        public static string IPAddress = getIp();

        /// <summary>
        /// 登录用户，退出时为 null
        /// </summary>
        public static UserEntity LoginUser;

        /// <summary>
        /// 登录员工编号、登录科室编号
        /// </summary>
        public static int userId;
        public static int deptId;

        /// <summary>
        /// 本次登录日志流水号（XT_XTRZ00）
        /// </summary>
        public static long lsh000;

        public static string jzbrmfh;

        /// <summary>
        /// 登录员工姓名
        /// </summary>
        public static string userName;

        /// <summary>
        /// 读卡结果：卡号、卡内编号；电子健康卡（医保电子凭证）读到的凭证与病人编号；卡号定长（空或 0 为不补齐）
        /// </summary>
        public static string sCardNo;
        public static string sCardNBH;
        public static string dzjkk;
        public static string dzjkkbrid;
        /// <summary>
        /// Kept as the raw string from the file, not parsed.
        /// </summary>
        public static string ickh00length = ini.IniReadValue("SYSTEM", "ICKH00LENGTH");

        /// <summary>
        /// 当前病人及其当前挂号
        /// </summary>
        public static com.obvivio.his.model.emr.ext.Vw_ys_brxxb0ExtDTO patient;
        public static com.obvivio.his.model.emr.ext.Vw_ys_yxgh00ExtDTO dqghxx00;

        /// <summary>
        /// 医院编码、医保医师代码（SystemHandler.GetHospitalInfo 设置）、默认挂号科室、院区
        /// </summary>
        public static string gsHospitalCode;
        public static string ybygdm;
        public static int iMrghks;
        public static com.obvivio.his.model.dto.Bm_yqxx00DTO yqxx;

        /// <summary>
        /// 本地 SQLite 缓存：[SQLITE] 节的目录（客户端目录下，以分隔符结尾）、文件名、下载临时文件名、版本，是否启用本地库、是否先查本地库
        /// </summary>
        public static string sqlitepath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ini.IniReadValue("SQLITE", "PATH")).TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
        public static string sqlitename = ini.IniReadValue("SQLITE", "NAME");
        public static string sqliteTemp = ini.IniReadValue("SQLITE", "TEMP");
        public static string sqliteVersion = ini.IniReadValue("SQLITE", "VERSION");
        /// <summary>
        /// Only the exact text 1 turns these on; blank, 0 or Y all give false.
        /// </summary>
        public static bool localdb = "1".Equals(ini.IniReadValue("SQLITE", "LOCALDB"));
        public static bool sqliteflag = "1".Equals(ini.IniReadValue("SQLITE", "SQLITEFLAG"));

        /// <summary>
        /// 门诊 FTP 服务器信息，首次使用时从服务器取得
        /// </summary>
        public static com.obvivio.his.model.emr.dto.Ys_mzftp0DTO ftpInfo
        {
            get { return Catch.FtpCatch.getFtpInfo(); }
        }

        /// <summary>
        /// 住院病历 FTP 服务器信息（含病历根目录），首次使用时从服务器取得
        /// </summary>
        public static com.obvivio.his.model.extdto.Zs_emrftpExtDTO emrFtpInfo
        {
            // Caches the first non-null result. A null from the handler leaves the field null, so
            // the next access asks again.
            get { return emrFtp ?? (emrFtp = Handler.ZS_EMRFTPHandler.GetEmrFtp()); }
        }
        private static com.obvivio.his.model.extdto.Zs_emrftpExtDTO emrFtp;

        /// <summary>
        /// 日期 yyyyMMdd 显示为 yyyy-MM-dd，其他原样
        /// </summary>
        public static string Format_Date(string date)
        {
            DateTime value;
            // Passes null as the provider, so the current culture is used. An eight-digit yyyyMMdd
            // value gains hyphens; anything else, null included, is returned unchanged.
            return DateTime.TryParseExact(date, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out value) ? value.ToString("yyyy-MM-dd") : date;
        }

        /// <summary>
        /// 加载提示：threadPub.Start() 在界面线程上显示“正在加载”窗口（不另开消息循环），CloseLoadingHandle 关闭它
        /// </summary>
        public static LoadingPrompt threadPub = new LoadingPrompt();

        public static void CloseLoadingHandle()
        {
            threadPub.Close();
        }

        public class LoadingPrompt
        {
            private Form form;

            /// <summary>
            /// Each Start creates a new form and overwrites the previous reference, so every Start
            /// should be paired with one Close. An earlier window left open would no longer be
            /// reachable through Close.
            /// </summary>
            public void Start()
            {
                form = new Form { Text = "提示", ClientSize = new System.Drawing.Size(240, 60), ControlBox = false, TopMost = true, StartPosition = FormStartPosition.CenterScreen };
                form.Controls.Add(new Label { Text = "正在加载，请稍候……", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
                form.Show();
                // Pumps pending messages once so the window paints before the caller goes on with
                // blocking work on the same thread.
                Application.DoEvents();
            }

            public void Close()
            {
                // Does nothing when no window is open, so extra calls have no effect.
                if (form != null)
                {
                    // 用 Dispose 而非 Close：有模态窗口打开时，Mono 不理会非模态窗口的 Close()
                    form.Dispose();
                    form = null;
                }
            }
        }

        /// <summary>
        /// CA：USB Key 登录验证已通过及其时间，USB Key 已由别处打开
        /// </summary>
        public static bool calogn;
        public static DateTime calosj;
        public static bool UkeyState;

        /// <summary>
        /// 系统参数：参数名 -> 参数值
        /// </summary>
        public static Dictionary<string, string> SystemParameters = new Dictionary<string, string>();

        /// <summary>
        /// 用户参数：参数名 -> 参数值（登录时取得）
        /// </summary>
        public static Dictionary<string, string> SystemUserParameters = new Dictionary<string, string>();

        /// <summary>
        /// 登录科室名称；当前病人本次就诊的生理信息（孕妇、哺乳）
        /// </summary>
        public static string deptName;
        public static com.obvivio.his.model.emr.dto.Ys_bslxx0DTO dqBSLXX;

        /// <summary>
        /// 登录医生的开药权限：西药、中药饮片、中成药处方权，抗生素级别（登录时取得）
        /// </summary>
        public static bool isXYQX00;
        public static bool isZYQX00;
        public static bool isCYQX00;
        public static int giSjkssjb0;

        /// <summary>
        /// 登录医生的处方级别与贵重、麻醉、毒品、精神药品等级
        /// </summary>
        public static int giSjyscfjb { get { return LoginUser.RecipeLevel; } }
        /// <summary>
        /// Like giSjyscfjb above, these read LoginUser on every access and throw
        /// NullReferenceException when no user is logged in.
        /// </summary>
        public static string gsSjysgzdj { get { return LoginUser.CostlyLevel; } }
        public static string gsSjysmzdj { get { return LoginUser.AnaesthesiaLevel; } }
        public static string gsSjysdpdj { get { return LoginUser.PoisonLevel; } }
        public static string gsSjyssjdj { get { return LoginUser.NerveLevel; } }

        /// <summary>
        /// 应急模式（不查药房库存）；本次选药是否自费（"1" 自费）；各挂号类别限开的药品内码（挂号类别 -> 逗号分隔的内码）
        /// </summary>
        public static bool emergency;
        public static string sf_zf00;
        public static Hashtable htTdghlbyp;

        /// <summary>
        /// 项目是否跨院区使用（系统参数 YS_SFXMKQYY）
        /// </summary>
        public static string YS_SFXMKQYY { get { return GetSystemParameter("YS_SFXMKQYY", "N"); } }

        /// <summary>
        /// 特殊病种的限制方式（BM_TSBZ00.XZFS00）：1、3 只能开所列项目，4、6 不能开所列项目，其他不限制
        /// </summary>
        public static string SetTsbzxz(string tsbzbh, string ybzxlb)
        {
            // Single quotes are doubled and null becomes empty, so each value stays inside its
            // quoted SQL literal. The first returned entry's Name is the mode, and no rows give an
            // empty string.
            ArrayList list = Handler.CommonHandler.getComboxList("XZFS00", "XZFS00", "BM_TSBZ00", " where BH0000='" + (tsbzbh ?? "").Replace("'", "''") + "' and YBZXLB='" + (ybzxlb ?? "").Replace("'", "''") + "'");
            return list == null || list.Count == 0 ? "" : ((NameValueEntity)list[0]).Name;
        }

        /// <summary>
        /// 输入法匹配方式：左匹配、左右模糊、连续包含；默认按用户参数 IPTDRT（空或 Y 左匹配，N 左右模糊，其他连续包含）
        /// </summary>
        public static void matchingType(DevComponents.DotNetBar.Controls.ComboBoxEx cmb)
        {
            cmb.Items.Clear();
            // The item order must match the indices chosen below.
            cmb.Items.AddRange(new object[] { "左匹配", "左右模糊", "连续包含" });
            string iptdrt;
            SystemUserParameters.TryGetValue("IPTDRT", out iptdrt);
            // A missing parameter leaves iptdrt null and gives index 0; N gives 1; any other
            // value, such as X, gives 2.
            cmb.SelectedIndex = string.IsNullOrEmpty(iptdrt) || iptdrt == "Y" ? 0 : iptdrt == "N" ? 1 : 2;
        }

        /// <summary>
        /// [SERVER-URL] 节按 1、2、3… 顺序配置的服务器地址
        /// </summary>
        public static ArrayList GetServerUrls()
        {
            ArrayList urls = new ArrayList();
            // Stops at the first missing number, so keys 1, 2 and 4 yield two addresses. Each step
            // reads the file twice, once to test and once to add.
            for (int i = 1; ini.IniReadValue("SERVER-URL", i.ToString()) != ""; i++)
            {
                urls.Add(ini.IniReadValue("SERVER-URL", i.ToString()));
            }
            return urls;
        }

        /// <summary>
        /// 记下本地库版本（写入配置文件）
        /// </summary>
        public static void writeSqliteVersion(string version)
        {
            // The in-memory value changes first, so it stays updated even if the file write then
            // throws.
            sqliteVersion = version;
            ini.IniWriteValue("SQLITE", "VERSION", version);
        }

        /// <summary>
        /// 服务器地址模式：0 顺序切换，1 由服务器分配
        /// </summary>
        public static string GetServerAddressMode()
        {
            return ini.IniReadValue("SYSTEM", "ADDRESSMODE");
        }

        public static bool HaveBackFunctionNameById(string functionId)
        {
            // Only checks that the id is non-empty.
            return !string.IsNullOrEmpty(functionId);
        }

        public static string getSystemTrackProcess()
        {
            return ini.IniReadValue("SYSTEM", "TODB");
        }

        public static string getIp()
        {
            // Returns the first non-loopback IPv4 address in interface enumeration order, without
            // checking whether the interface is up. If none is found, it falls back to 127.0.0.1.
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation address in nic.GetIPProperties().UnicastAddresses)
                {
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork && !System.Net.IPAddress.IsLoopback(address.Address))
                    {
                        return address.Address.ToString();
                    }
                }
            }
            return "127.0.0.1";
        }

        public static string getMac()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Skips loopback interfaces and those with an empty hardware address.
                // PhysicalAddress.ToString yields uppercase hex with no separators, and an empty
                // string means no interface matched.
                if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && nic.GetPhysicalAddress().GetAddressBytes().Length > 0)
                {
                    return nic.GetPhysicalAddress().ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// 取系统参数，未设置时返回空串
        /// </summary>
        public static string GetSystemParameter(string name)
        {
            return GetSystemParameter(name, "");
        }

        /// <summary>
        /// 取系统参数，未设置时返回默认值
        /// </summary>
        public static string GetSystemParameter(string name, string defaultValue)
        {
            string value;
            // The dictionary uses the default comparer, so parameter names are case-sensitive.
            return SystemParameters.TryGetValue(name, out value) ? value : defaultValue;
        }

        /// <summary>
        /// 就诊场所（检查检验治疗区分院区）；各挂号类别限开的诊疗项目（挂号类别 -> 逗号分隔的诊疗项目ID）
        /// </summary>
        public static string JCJYZLQFYQ;
        public static Hashtable htTdghlbxm;

        /// <summary>
        /// 检查检验互认：当前病人有无近期检查检验（检查、检验），近期检查、检验页面地址
        /// </summary>
        public static bool ExistsJcJy;
        public static bool ExistsJc;
        public static bool ExistsJy;
        public static string JqjcUrl;
        public static string JqjyUrl;

        /// <summary>
        /// 取用户参数，未设置时返回默认值
        /// </summary>
        public static string GetSystemUserParameter(string name, string defaultValue = "")
        {
            string value;
            // Names are case-sensitive here too.
            return SystemUserParameters.TryGetValue(name, out value) ? value : defaultValue;
        }

        /// <summary>
        /// 当前时间
        /// </summary>
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }

        /// <summary>
        /// 程序启动的日期（yyyyMMdd）与时间（HH:mm:ss），知识库分类记作操作日期、时间
        /// </summary>
        public static string BeginDate = DateTime.Now.ToString("yyyyMMdd");
        /// <summary>
        /// Date and time come from two separate clock reads at class initialisation, so around
        /// midnight they can belong to different days.
        /// </summary>
        public static string BeginTime = DateTime.Now.ToString("HH:mm:ss");

        /// <summary>
        /// 把异常写入日志
        /// </summary>
        public static void LogError(Exception ex, string message)
        {
            // Forwards to the shared logger with the message first and the exception second.
            Logs.Log.GetLogger().Write(message, ex);
        }

        /// <summary>
        /// 取用户参数，未设置时返回空串
        /// </summary>
        public static string GetSystemUserParas(int userId, string name)
        {
            string value;
            // Asks the server through SystemHandler on every call instead of reading
            // SystemUserParameters, so it can fetch any user's values. The userId parameter hides
            // the static field of the same name.
            return new Handler.SystemHandler().GetSystemUserPatameters(Convert.ToString(userId)).TryGetValue(name, out value) ? value : "";
        }

        /// <summary>
        /// 修改内存中的用户参数（保存到服务器用SystemHandler.saveOtherParamers）
        /// </summary>
        public static void SetSystemUserParameter(string name, string value)
        {
            // The indexer adds a missing name or overwrites an existing one; nothing is sent to
            // the server.
            SystemUserParameters[name] = value;
        }
    }
}
