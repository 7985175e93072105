using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Com.Obvivio.OutpatientEMR.Entity.Common;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 进程级系统信息：客户端目录下 config.ini 的配置（服务器地址等）、登录用户与系统参数
    /// </summary>
    public class SystemUtil
    {
        public static IniFile ini = new IniFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"));

        /// <summary>
        /// 当前服务器地址：[SERVER-URL] 第一个地址
        /// </summary>
        public static string url = ini.IniReadValue("SERVER-URL", "1");
        public static int urlSize = GetServerUrls().Count;
        public static string clientVersion = ini.IniReadValue("SYSTEM", "VERSION");
        public static string secondPath = ini.IniReadValue("SYSTEM", "SECONDPATH");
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
        /// 系统参数：参数名 -> 参数值
        /// </summary>
        public static Dictionary<string, string> SystemParameters = new Dictionary<string, string>();

        /// <summary>
        /// 登录用户的用户参数：参数名 -> 参数值；应急模式（不取项目的收费明细）
        /// </summary>
        public static Dictionary<string, string> SystemUserParameters = new Dictionary<string, string>();
        public static bool emergency;

        /// <summary>
        /// [SERVER-URL] 节按 1、2、3… 顺序配置的服务器地址
        /// </summary>
        public static ArrayList GetServerUrls()
        {
            ArrayList urls = new ArrayList();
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
            return !string.IsNullOrEmpty(functionId);
        }

        public static string getSystemTrackProcess()
        {
            return ini.IniReadValue("SYSTEM", "TODB");
        }

        public static string getIp()
        {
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
            return SystemParameters.TryGetValue(name, out value) ? value : defaultValue;
        }
    }
}
