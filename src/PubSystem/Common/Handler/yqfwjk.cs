/*
 * Loads cloud-signature settings from a dictionary table into static fields, then sends signed
 * requests built from them. Init must run first: the fields start null, and SendUrlRequest does
 * nothing but report success unless open is "Y". For each call, SendUrlRequest wraps the caller's
 * data in a JSON envelope holding appid, the Base64 data, a timestamp and a SHA-256 digest. It
 * posts that envelope straight to url plus the path that GetRequestUrl picks, or, when jcpt is
 * "Y", wraps it in an ESB XML message for HtJk.PutMsg. GetRequestUrl also sets the shared
 * serviceId that GetHead later reads, so the two are tied by call order.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.NursingStation.Entity.Common;
using Newtonsoft.Json.Linq;
using com.obvivio.his.model.common;
using System.Data;
using System.Xml;
using log4net;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// All members are static, so the settings and serviceId are shared across the whole process.
    /// </summary>
    public class yqfwjk
    {
        /// <summary>
        /// The three public flags hold configured text, where "Y" means on; within this class only
        /// open is checked.
        /// </summary>
        public static string open;
        public static string open_sm;
        public static string open_zhmm;
        private static string url;
        private static string appid;
        private static string appsecret;
        private static string jcpt;
        /// <summary>
        /// Set as a side effect of GetRequestUrl and read by GetHead when building the ESB header.
        /// </summary>
        private static string serviceId;
        /// <summary>
        /// true 启用
        /// false 未启用
        /// </summary>
        /// <returns></returns>
        public static bool Init()
        {
            try
            {
                // Each setting is a row, with its key in BH0000 and its value in MC0000.
                string sql = "select BH0000,MC0000 from BM_TYZD00 where ZDMC00='云签服务接口'";
                DataTable dt = Com.Obvivio.PubSystem.Common.sqlite.SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                Hashtable dtData = new Hashtable();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Hashtable.Add throws on a repeated BH0000, so a duplicated setting lands
                        // in the generic catch, shows an error and makes Init return false.
                        dtData.Add(dr["BH0000"], dr["MC0000"]);
                    }
                }

                // A missing key yields null, and a DBNull value converts to an empty string, so
                // with + "" every absent setting becomes "".
                open = dtData["open"] + "";
                url = dtData["url"] + "";
                appid = dtData["appid"] + "";
                appsecret = dtData["appsecret"] + "";
                jcpt = dtData["jcpt"] + "";
                open_sm = dtData["open_sm"] + "";
                open_zhmm = dtData["open_zhmm"] + "";
                jcpt = dtData["jcpt"] + "";

                // The comparison is case-sensitive, so anything but exactly "Y" disables the
                // interface silently, though the other settings are still loaded.
                if (open != "Y")
                {
                    return false;
                }
                // Setting open to "N" on any missing url, appid or appsecret makes later
                // SendUrlRequest calls return early.
                if (url == "")
                {
                    MessageBox.Show("url未配置！", "云签服务接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    open = "N";
                    return false;
                }
                if (appid == "")
                {
                    MessageBox.Show("appid未配置！", "云签服务接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    open = "N";
                    return false;
                }
                if (appsecret == "")
                {
                    MessageBox.Show("appsecret未配置！", "云签服务接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    open = "N";
                    return false;
                }

                LogHelper.Info("云签系统接口初始化开始url:" + url);
                DateTime begin1 = DateTime.Now;

                LogHelper.Info("云签服务接口结束，耗时(" + (DateTime.Now - begin1).TotalMilliseconds + "ms)");
                return true;
            }
            catch (ServiceException e)
            {
                // On failure the error is shown and false is returned; open keeps whatever value
                // it held before the exception.
                MessageBoxX.Show(e.ErrMsg, e.ErrInfo, "云签服务接口_初始化", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "云签服务接口_初始化", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// 发送消息计数器
        /// </summary>
        static int sendCount = 0;


        /// <summary>
        /// SHA-256 always yields 32 bytes, so the result is 64 lowercase hex characters.
        /// </summary>
        public static string Sha256Hex(string data, Encoding encoding)
        {
            byte[] bytes = encoding.GetBytes(data);

            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] hash = sha256.ComputeHash(bytes);

                return ByteArrayToHexString(hash, true);

            }
        }

        public static string ByteArrayToHexString(byte[] data, bool toLowerCase)
        {
            // BitConverter gives "0A-FF" for bytes {0x0A, 0xFF}; removing the dashes gives "0AFF",
            // which becomes "0aff" when lower case is requested.
            string hex = BitConverter.ToString(data).Replace("-", string.Empty);

            return toLowerCase ? hex.ToLower() : hex.ToUpper();
        }
        public static  string Getdigest(string data,string timestamp)
        {
            // For data "hi", datastr is "aGk=", so the hashed text is appid + "aGk=" + timestamp +
            // appsecret. SendUrlRequest puts the same Base64 text and timestamp into the envelope.
            string datastr = Convert.ToBase64String(Encoding.UTF8.GetBytes(data));
            return Sha256Hex(appid + datastr + timestamp + appsecret, Encoding.UTF8);
        }


        public static string GetRequestUrl(string p_method)
        {
            // Paths are appended to the configured url; an unknown p_method returns "" and leaves
            // serviceId unchanged.
            string URL = url;
            switch (p_method)
            {
                case "扫码登录时获取二维码图片":
                    URL += "/pkiserver/v1/getQRCodeBySys";
                    serviceId = "PS55001";
                    break;
                case "获取签名图片":
                    URL += "/pkiserver/v1/getSignPicture";
                    serviceId = "PS55004";
                    break;
                case "扫码登录时查询二维码扫码状态和扫码用户信息":
                    URL += "/pkiserver/v1/queryQRCode";
                    serviceId = "PS55002";
                    break;
                case "单个或批量验证口令签名":
                    URL += "/pkiserver/v1/signDataByPasswordWithExtraInfo/signTimeStamp";
                    serviceId = "PS55006";
                    break;
                case "单个或批量不验证口令签名":
                    URL += "/pkiserver/v1/signDataWithExtraInfo/signTimeStamp";
                    serviceId = "PS55007";
                    break;

                case "账号密码验证登录（备选方式）":
                    URL += "/pkiserver/v1/loginWithAccountInfo";
                    serviceId = "PS55003";
                    break;
                default:
                    return "";

            }
            return URL;
        }
        public static FuncResCTL SendUrlRequest(string p_method, string p_senddata, string inData)
        {
            FuncResCTL r = new FuncResCTL();
            r.Issuccess = true;
            r.Msg = "";
            StringBuilder sb = new StringBuilder();

            try
            {
                // When the interface is off, the result reports success with a message and no
                // Response, so callers cannot tell it from a real reply by Issuccess alone.
                if (open != "Y")
                {
                    r.Issuccess = true;
                    r.Msg = "未开启";
                    return r;
                }
                // Must run before GetHead, because it sets the serviceId used for the ESB header.
                string URL = GetRequestUrl(p_method);
                
                // The local time to the second is used both in the envelope and in the digest.
                string timestamp = DateTime.Now.ToString("yyyyMMddHHmmss");
                JObject data = new JObject();
                data.Add("appid", appid);
                data.Add("data", Convert.ToBase64String(Encoding.UTF8.GetBytes(p_senddata)));
                data.Add("timestamp", timestamp);
                data.Add("digest", Getdigest(p_senddata, timestamp).ToLower());
                LogHelper.Info("云签请求接口【" + p_method + "】发送：timestamp=" + timestamp);
                DateTime begin2 = DateTime.Now;
                string dataStr = "";

                // In ESB mode, the JSON envelope goes inside the BODY element. The reply is parsed
                // as XML, and if ESBEntry/MsgInfo/Msg/RESULT_CONTENT is missing, the null node
                // throws, which the catch turns into a failure result.
                if (jcpt == "Y")
                {
                    StringBuilder sqlstr = new StringBuilder();
                    string head = GetHead(serviceId);
                    sqlstr.Append("<ESBEntry>");
                    sqlstr.Append(head);
                    sqlstr.Append("<MsgInfo>");

                    sqlstr.Append("<Msg id=\"1\" lastUpdate =\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\" action=\"insert\">");
                    sqlstr.Append("<BODY>" + data.ToString() + "</BODY>");
                    sqlstr.Append("</Msg>");

                    sqlstr.Append("</MsgInfo>");
                    sqlstr.Append("</ESBEntry>");
                    string sqlData = Com.Obvivio.PubSystem.Common.jks.HtJk.PutMsg(sqlstr.ToString(), serviceId);
                    XmlDocument xd = new XmlDocument();
                    xd.LoadXml(sqlData);

                    XmlNode node = xd.SelectSingleNode("ESBEntry");
                    dataStr = node.SelectSingleNode("MsgInfo/Msg/RESULT_CONTENT").InnerText;
                }
                else
                {
                    Util.WebProxy webProxy = new Util.WebProxy();
                    // Direct mode posts the JSON text to the URL chosen above.
                    dataStr = webProxy.PostRequest(URL, data.ToString());
                }
                LogHelper.Info("云签请求接口【" + p_method + "】返回(耗时" + (DateTime.Now - begin2).TotalMilliseconds + "ms)：" + dataStr);
                if (string.IsNullOrEmpty(dataStr))
                {
                    r.Issuccess = false;
                    r.Msg = "接口异常，无返回值!";
                    return r;
                }
                // A missing code defaults to 0, so only an explicit 200 counts as success; any
                // other code returns msg as the failure text.
                JObject res = JSONFunction.getJSONObject(dataStr);
                    int code = JSONFunction.getJSONInteger(res, "code", 0);
                string msg = JSONFunction.getJSONString(res, "msg", "");
                    if (code != 200)
                {
                    r.Issuccess = false;
                    r.Msg = "接口异常:" + msg;
                    return r;
                }
                r.Issuccess = true;
                // On success the raw reply string is handed back for the caller to parse.
                r.Response = dataStr;
                return r;
            }
            catch (Exception ex)
            {
                // Any exception, including XML or JSON parse errors, becomes a failure result
                // prefixed with the method name rather than propagating.
                r.Issuccess = false;
                r.Msg = "SendUrlRequest:"+ex.Message;
                return r;
            }
        }

        /// <summary>
        /// Puts fid into both the AccessControl and the MessageHeader blocks; SendUrlRequest places
        /// this text just inside ESBEntry, before MsgInfo.
        /// </summary>
        public static string GetHead(string fid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<AccessControl>");
            sb.Append("<UserName>HIS</UserName>");
            sb.Append("<Password>ESB_PASSWORD_PLACEHOLDER</Password>");
            sb.Append("<SysFlag>1</SysFlag>");
            sb.Append("<Fid>" + fid + "</Fid>");
            sb.Append("</AccessControl>");
            sb.Append("<MessageHeader>");
            sb.Append("<Fid>" + fid + "</Fid>");
            sb.Append("<SourceSysCode>S01</SourceSysCode>");
            sb.Append("<ReturnFlag>0</ReturnFlag>");
            sb.Append("<TargetSysCode>S40</TargetSysCode>");
            // This timestamp uses a different format from the JSON timestamp and is taken at a
            // separate moment.
            sb.Append("<MsgDate>" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</MsgDate>");
            sb.Append("</MessageHeader>");
            return sb.ToString();
        }
    }
}
