/*
 * Connects the outpatient client to an external exam-scheduling web service through static shared
 * state. Init reads key/value settings from BM_TYZD00 for the current hospital, fills the static
 * fields, builds the XML userToken and creates the SOAP client in web when the interface is
 * enabled for the current department. JcyySave, JcyyCanal and JcYJQX first check open; Jcyyqc uses
 * web directly, so Init must have succeeded before it is called. JcyyWeb and JcyyQxWeb build
 * signed URLs from webUrl and show them in an embedded browser or the default browser. The helpers
 * at the end produce the MD5 hex hashes and the Unix timestamps these requests use.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using Com.Obvivio.PubSystem.Common.BrowserFrm;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.MtywService1;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Util;
using System.Diagnostics;
using System.Security.Cryptography;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Common.jks
{
    /// <summary>
    /// All members are static, so every caller shares one configuration, one token and one service
    /// client per process, and calling Init again replaces them.
    /// </summary>
    public class MtywJk
    {
        /// <summary>
        /// Init sets this to "Y" only when the open setting is "Y" and the checks pass, or to "N"
        /// when a check fails. If the open key is missing it holds an empty string, which GetJcxm
        /// treats as enabled because it only tests for "N".
        /// </summary>
        public static string open = "N";
        public static string userUID; // 第三方用户唯一标识，登录CIS系统的用户必须映射对应p20的用户唯一标识
        public static string webUrl;  // web访问地址
        public static string webServiceUrl; //ws地址  
        /// <summary>
        /// Inserted verbatim into SQL IN (...) lists by JcyySave and GetJcxm, so it must be a
        /// comma-separated list of ids.
        /// </summary>
        public static string jclbid;  // 门诊接诊页面登记检查科室id
        public static string qyksbh;  // 启用科室编码 多个","隔开,未配置则全部科室启用
        /// <summary>
        /// Stays null until Init reaches its last step, and anything that calls it before then gets
        /// a NullReferenceException.
        /// </summary>
        public static Com.Obvivio.PubSystem.Common.MtywService1.Exam web = null;
        /// <summary>
        /// Computed once per Init call, so its embedded timestamp stays fixed until Init runs
        /// again.
        /// </summary>
        public static string userToken = "";

        /// <summary>
        /// 启动初始化
        /// </summary>
        public static bool Init()
        {
            try
            {
                // A row is chosen when BH0001 is null or equals the trimmed hospital code. BH0000
                // becomes the setting key and MC0000 its value.
                string sql = "select BH0000,MC0000 from BM_TYZD00 where ZDMC00='明天医网接口' and ( BH0001 is null or nvl(BH0001,'" + SystemUtil.gsHospitalCode.Trim() + "')='" + SystemUtil.gsHospitalCode.Trim() + "')";
                System.Data.DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                Hashtable htArg = new Hashtable();
                if (dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow row in dt.Rows)
                    {
                        // Hashtable.Add throws on a duplicate key. Two rows with the same BH0000
                        // therefore end in the generic catch, and Init returns false.
                        htArg.Add(row["BH0000"], row["MC0000"]);
                    }
                    // string.Concat turns a missing key (null) into an empty string, so absent
                    // settings read as "" rather than null.
                    open = string.Concat(htArg["open"]);
                    userUID = string.Concat(htArg["userUID"]);
                    webUrl = string.Concat(htArg["webUrl"]);
                    webServiceUrl = string.Concat(htArg["webServiceUrl"]);
                    jclbid = string.Concat(htArg["jclbid"]);
                    qyksbh = string.Concat(htArg["qyksbh"]);
                    // getUnix returns UTC milliseconds, and that millisecond value goes both into
                    // the hash input and into the Timestamp element.
                    long unix = getUnix();
                    // The hash input is userUID, then the millisecond count, then the key written
                    // as //uXXXX escapes. GetMd5HashX2 turns it into 32 lowercase hex characters.
                    string userToken0 = GetMd5HashX2(userUID + unix + StringToUnicode("YOUR_SECRET_KEY"));
                    StringBuilder json = new StringBuilder();
                    json.Append("<UserToken>");
                    json.Append("<Timestamp>").Append(unix).Append("</Timestamp>");
                    json.Append("<Token>").Append(userToken0).Append("</Token>");
                    json.Append("</UserToken>");
                    // The token is built before the open check, so it is refreshed even when the
                    // interface turns out to be disabled.
                    userToken = json.ToString();
                    if (open != "Y")
                    {
                        return false;
                    }
                    // Commas are wrapped around both sides to avoid partial matches. For example,
                    // with qyksbh "12,34" and deptId 3, ",12,34," does not contain ",3,", so the
                    // interface is switched off. A bare Contains("3") would have matched "34".
                    if (!"".Equals(qyksbh) && !("," + qyksbh + ",").Contains("," + SystemUtil.deptId + ","))
                    { // 有配置启用科室并不包含接诊科室，不初始化该接口
                        open = "N";
                        return false;
                    }
                    if (string.IsNullOrEmpty(userUID))
                    {
                        MessageBox.Show("userUID未配置！", "明天医网接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        open = "N";
                        return false;
                    }
                    if (string.IsNullOrEmpty(webUrl))
                    {
                        MessageBox.Show("webUrl未配置！", "明天医网接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        open = "N";
                        return false;
                    }
                    web = new MtywService1.Exam();
                    // Sets the SOAP endpoint from the webServiceUrl setting.
                    web.Url = webServiceUrl; //!!!非常重要，保证生产环境
                    return true;
                }
                else
                {
                    // With no configuration rows the static fields keep whatever values they had
                    // before, including open.
                    return false;
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "明天医网接口_初始化", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "明天医网接口_初始化", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// 跳转检查预约界面
        /// </summary>
        /// <param name="PlacerOrderNO"></param>
        public static void JcyyWeb(string PlacerOrderNO)
        {
            // A null SystemUtil.patient throws here, and this method has no catch.
            Vw_ys_brxxb0ExtDTO z = SystemUtil.patient;
            string userID = "";
            string userOrganizationID = "";
            // This operator ID is the employee number from the user context. JcyyQxWeb and Jcyyqc
            // use SystemUtil.userId instead.
            string ScheduleOperatorID = Convert.ToString(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
            // The name is URL-encoded as UTF-8 so non-ASCII characters survive in the query
            // string.
            string ScheduleOperatorName = UrlEncode(SystemUtil.userName);
            string ScheduleRoute = "Clinic";
            string PlacerAssigningAuthority = "";
            string Sex = "0";
            string FillerOrderNO = "";
            string MedRecNO = z.Ghh000;
            string OutPatientNO = z.Ghh000;
            string InPatientNO = "";
            string RequestDeptName = UrlEncode(SystemUtil.deptName);
            string RequestDeptID = SystemUtil.deptId.ToString();
            string ProviderName = UrlEncode(SystemUtil.deptName);
            string RequestedDateStart = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string RequestedDateEnd = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss");
            string OrganizationID = SystemUtil.gsHospitalCode;
            string Age = "1";
            string ObservationUID = "OutPatient";
            string NationID = "";
            string NationName = "";
            string IDCardType = "";
            string IsEmergency = "0";
            string EncounterSeq = "1";
            string CardType = "";
            string PrimaryConditionCode = "";
            string PrimaryConditionName = "";
            string Timestamp = GetTimeStamp();
            string input = userID + userOrganizationID + ScheduleOperatorID + ScheduleOperatorName + ScheduleRoute + PlacerAssigningAuthority + Sex + PlacerOrderNO + FillerOrderNO +
             MedRecNO + OutPatientNO + InPatientNO + RequestDeptName + RequestDeptID + ProviderName + RequestedDateStart + RequestedDateEnd +
             OrganizationID + Age + ObservationUID + NationID + NationName + IDCardType + IsEmergency + EncounterSeq + CardType +
             PrimaryConditionCode + PrimaryConditionName + Timestamp + userToken;
            string md5token = GetMd5HashX2(input);
            // Only three parameters are appended, and the first has no leading separator, so
            // webUrl must already end with "?" or "&". The MedRecNO parameter carries the
            // PlacerOrderNO argument.
            string url = webUrl + "ScheduleOperatorID=" + ScheduleOperatorID +
            "&ScheduleOperatorName=" + ScheduleOperatorName + "&MedRecNO=" + PlacerOrderNO;
            Sevicetransfer.LogHelper.Info("明天医网检查预约页面：" + url);
            NbBlowserCon nb = new NbBlowserCon();
            // GetBounds at the centre of the primary working area returns that screen's full
            // bounds, so the window is sized to the whole primary screen.
            Rectangle re = Screen.GetBounds(new System.Drawing.Point(Screen.PrimaryScreen.WorkingArea.Width / 2, Screen.PrimaryScreen.WorkingArea.Height / 2));
            int width = re.Width;
            int height = re.Height;
            nb.Bind(url, width, height);
            // Show, not ShowDialog, so the call returns at once and the browser window stays open
            // beside the caller.
            new System.Windows.Forms.Form
            {
                Size = new System.Drawing.Size(width, height),
                Text = "修改预约",
                Controls =
                {
                    nb
                },
                StartPosition = FormStartPosition.CenterScreen
            }.Show();
        }
        /// <summary>
        /// 跳转取消检查预约界面
        /// </summary>
        /// <param name="PlacerOrderNO"></param>
        public static void JcyyQxWeb(string PlacerOrderNO)
        {
            //門診相關資料
            string UserID = "";
            string UserOrganizationID = "";
            string ScheduleOperatorID = SystemUtil.userId.ToString();
            string ScheduleOperatorName = UrlEncode(SystemUtil.userName);
            string PlacerAssigningAuthority = "";
            string Timestamp = GetTimeStamp();

            // The fields are concatenated in a fixed order with no separators, and the whole
            // userToken XML string is appended last. The service can only verify the hash if it
            // concatenates the same values in the same order.
            string input = UserID + UserOrganizationID + ScheduleOperatorID + ScheduleOperatorName +
            PlacerOrderNO + PlacerAssigningAuthority + Timestamp + userToken;
            string token = GetMd5HashX2(input);

            // Every value that went into the hash is also sent as a parameter, together with the
            // resulting token. As in JcyyWeb, webUrl must already end with a query separator.
            string url = webUrl + "UserID=" + UserID + "&UserOrganizationID=" + UserOrganizationID + "&ScheduleOperatorID=" + ScheduleOperatorID +
            "&ScheduleOperatorName=" + ScheduleOperatorName + "&PlacerOrderNO=" + PlacerOrderNO + "&PlacerAssigningAuthority=" + PlacerAssigningAuthority +
             "&Timestamp=" + Timestamp + "&token=" + token;
            Sevicetransfer.LogHelper.Info("明天医网取消预约页面：" + url);
            // Process.Start on a URL hands it to the system's default browser instead of the
            // embedded control.
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// 跳转取消检查预约
        /// </summary>
        /// <param name="PlacerOrderNO"></param>
        public static string Jcyyqc(string PlacerOrderNO)
        {
            //門診相關資料
            string UserID = "";
            string UserOrganizationID = "";
            string ScheduleOperatorID = SystemUtil.userId.ToString();
            string ScheduleOperatorName = UrlEncode(SystemUtil.userName);
            string PlacerAssigningAuthority = "";
            string Timestamp = GetTimeStamp();

            // The same hash recipe as JcyyQxWeb, but here the token is passed to the SOAP call
            // instead of a URL.
            string input = UserID + UserOrganizationID + ScheduleOperatorID + ScheduleOperatorName +
            PlacerOrderNO + PlacerAssigningAuthority + Timestamp + userToken;
            string token = GetMd5HashX2(input);

            Sevicetransfer.LogHelper.Info("明天医网检查取消" + token);
            StringBuilder json = new StringBuilder();
            json.Append("<ScheduleCancelRequestInfo>");
            json.Append("<PlacerOrderNO>").Append(PlacerOrderNO).Append("</PlacerOrderNO>");
            json.Append("<PlacerAssigningAuthority>").Append("").Append("</PlacerAssigningAuthority>");
            json.Append("<ObservationUID>").Append("").Append("</ObservationUID>");
            json.Append("<FillerOrderNO>").Append("").Append("</FillerOrderNO>");
            json.Append("<FillerAssigningAuthority>").Append("").Append("</FillerAssigningAuthority>");
            json.Append("<ScheduleSeq>").Append("").Append("</ScheduleSeq>");
            json.Append("<OrganizationID>").Append("").Append("</OrganizationID>");
            json.Append("<ScheduleOperatorID>").Append(SystemUtil.userId.ToString()).Append("</ScheduleOperatorID>");
            json.Append("<ScheduleOperatorName>").Append(SystemUtil.userName).Append("</ScheduleOperatorName>");
            json.Append("<ScheduleRoute>").Append("").Append("</ScheduleRoute>");
            json.Append("<ScheduleStatus>").Append("").Append("</ScheduleStatus>");
            json.Append("<CallInterfaceService>").Append("").Append("</CallInterfaceService>");
            json.Append("</ScheduleCancelRequestInfo>");
            Sevicetransfer.LogHelper.Info("明天医网检查取消：userUID=" + userUID + ",xml=" + json.ToString());
            DateTime T1 = DateTime.Now;
            // This call sends the per-call MD5 token, whereas JcyyCanal sends the shared userToken
            // XML to the same operation.
            string ret = web.ScheduleCancelXml(userUID, token, json.ToString());
            Sevicetransfer.LogHelper.Info("明天医网检查取消" + (DateTime.Now - T1).TotalMilliseconds + ")：" + ret);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ret.ToString());
            // If the reply lacks BaseResult/ResultCode, xn is null and the next line throws.
            // Malformed XML already throws in LoadXml, and nothing here catches either error.
            XmlNode xn = doc.SelectSingleNode("BaseResult/ResultCode");
            return xn.InnerText;
        }

        /// <summary>
        /// 门诊医嘱取消，查看是否可以取消
        /// </summary>
        /// <param name="zlxmid"></param>
        public static string JcYJQX(string zlxmid)
        {
            string flag = string.Empty;
            // Calling Init here rereads the configuration and rebuilds userToken on every call,
            // and it can show configuration error boxes.
            Init();
            if (open != "Y")
            {
                return "";
            }
            // Apostrophes are doubled so the value stays inside the SQL string literal, and null
            // becomes an empty string.
            string sql = "select JKZT00 from YJ_YW0000 a where a.yjdjh0='" + (zlxmid ?? "").Replace("'", "''") + "' ";
            System.Data.DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
            if (dt.Rows.Count > 0)
            {
                // Returns the JKZT00 value of the first matching row. The result is "" when the
                // interface is disabled, no row matches or the value is empty.
                if (!string.IsNullOrEmpty(Convert.ToString(dt.Rows[0][0])))
                {
                    flag = Convert.ToString(dt.Rows[0][0]);
                }
            }
            return flag;
        }
        /// <summary>
        /// Maps a status code to a display label. Codes 3 and 4, any other value and null all fall
        /// through the switch and return an empty string.
        /// </summary>
        public static string yjzt00(string type)
        {
            var flag = string.Empty;
            switch (type)
            {
                case "1":   //预约
                    flag = "取消预约";
                    break;
                case "2":   //登记
                    flag = "取消登记";
                    break;
                case "5":   //预约完成
                    flag = "预约完成";
                    break;
                case "6":   //登记完成
                    flag = "登记完成";
                    break;
                case "7":   //检查开始
                    flag = "检查开始";
                    break;
                case "8":   // 书写完成
                    flag = "书写完成";
                    break;
                case "9":   //取消检查
                    flag = "取消检查";
                    break;
                case "10":  //签到完成
                    flag = "签到完成";
                    break;
            }
            return flag;
        }
        public static string UrlEncode(string str)
        {
            return HttpUtility.UrlEncode(str, System.Text.Encoding.UTF8);
        }

        public static string GetTimeStamp()
        {
            // Whole seconds computed from the local clock, unlike getUnix, which uses UTC
            // milliseconds.
            return Convert.ToInt64((DateTime.Now - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds).ToString();
        }

        /// <summary>
        /// Hashes the UTF-16 little-endian bytes of the input. The same text hashed as UTF-8 would
        /// give a different digest.
        /// </summary>
        public static string GetMd5HashX2(string input)
        {
            MD5 md5 = MD5.Create();
            byte[] output = md5.ComputeHash(System.Text.Encoding.Unicode.GetBytes(input));
            md5.Clear();
            string hash_X2 = HexStringFromByteArray(output);
            return hash_X2;
        }

        /// <summary>
        /// With the defaults each byte becomes two lowercase hex digits, so 0x0A gives "0a".
        /// Without padding it would give a single "a", and the hash length would vary.
        /// </summary>
        private static string HexStringFromByteArray(byte[] bytes, bool lowerCase = true,
            bool paddingZero = true)
        {
            string formatString = "{0:X}";
            if (paddingZero) formatString = "{0:X2}";
            StringBuilder sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                sb.AppendFormat(formatString, b);
            }
            string result = sb.ToString();
            if (lowerCase) result = result.ToLower();
            return result;
        }

        /// <summary>
        /// 保存检查预约
        /// </summary>
        public static void JcyySave()
        {
            try
            {
                // Any value other than "Y" stops here, so web is only used after a successful
                // Init.
                if (open != "Y")
                {
                    return;
                }
                // Selects orders for the current registration number that belong to the configured
                // exam categories, where cxdjh0 is null and cxsl00 is 0. An empty jclbid yields
                // "in()", which fails and lands in the generic catch.
                string sql = "select a.yjdjh0,a.zlxmjc,(select  jclbmc from bm_jclb00 c where c.jclbid=b.jclbid) jclbmc " +
                 "from yj_yw0000 a, bm_zlzd00 b where a.zlxmid=b.zlxmid and b.jclbid in(" + jclbid + ") and a.zyhghh='" + (((Vw_ys_yxgh00DTO)SystemUtil.dqghxx00).Ghh000 ?? "").Replace("'", "''") +
                 "' and  a.cxdjh0 is null and a.cxsl00=0 ";
                DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                StringBuilder json = new StringBuilder();
                json.Append("<ScheduleRequestMultipleInfo>");
                json.Append("<ScheduleRequestInfoList>");
                // Each returned row becomes one ScheduleRequestInfo element, so every qualifying
                // exam for the patient goes out in a single batch request.
                foreach (DataRow row in dt.Rows)
                {
                    json.Append("<ScheduleRequestInfo>");
                    json.Append("<PlacerOrderNO>").Append(row["yjdjh0"]).Append("</PlacerOrderNO>");
                    json.Append("<ScheduleOperatorID>").Append(SystemUtil.userId).Append("</ScheduleOperatorID>");
                    json.Append("<ScheduleOperatorName>").Append(SystemUtil.userName).Append("</ScheduleOperatorName>");
                    json.Append("<SubmitExamRequestInfo>").Append("").Append("</SubmitExamRequestInfo>");
                    json.Append("<ScheduleRoute>").Append("1").Append("</ScheduleRoute>");
                    json.Append("<OrganizationID>").Append("000000A0000").Append("</OrganizationID>");
                    json.Append("<ServiceSectID>").Append(row["jclbmc"]).Append("</ServiceSectID>");//检查大类
                    json.Append("<ServiceText>").Append(row["zlxmjc"]).Append("</ServiceText>");//检查项目
                    json.Append("<ProcedureName>").Append(row["zlxmjc"]).Append("</ProcedureName>");//检查项目
                    json.Append("<PatientClass>").Append("门诊").Append("</PatientClass>");
                    json.Append("<MedRecNO>").Append(SystemUtil.patient.Ghh000).Append("</MedRecNO>");
                    json.Append("<TransportationMode>").Append("").Append("</TransportationMode>");
                    json.Append("<PointOfCare>").Append("").Append("</PointOfCare>");
                    json.Append("<PointOfCareID>").Append("").Append("</PointOfCareID>");
                    json.Append("<RequestDeptID>").Append(SystemUtil.deptId).Append("</RequestDeptID>");//申请科室
                    json.Append("<RequestDeptName>").Append(SystemUtil.deptName).Append("</RequestDeptName>");
                    json.Append("<RequestedDate>").Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Append("</RequestedDate>");
                    json.Append("<ProviderID>").Append(SystemUtil.userId).Append("</ProviderID>");
                    json.Append("<ProviderName>").Append(SystemUtil.userName).Append("</ProviderName>");
                    json.Append("<ProviderPhone>").Append("").Append("</ProviderPhone>");
                    json.Append("<Name>").Append(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brxm00).Append("</Name>");
                    json.Append("<Sex>").Append(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brxb00).Append("</Sex>");
                    json.Append("<Age>").Append(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brnl00).Append("</Age>");
                    json.Append("<AgeUnit>").Append("岁").Append("</AgeUnit>");
                    json.Append("<BirthDate>").Append(CommonHandler.GetDateTime(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brcsrq, "").ToString("yyyy-MM-dd")).Append("</BirthDate>");
                    json.Append("<ContactPhoneNO>").Append(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brdh00).Append("</ContactPhoneNO>");
                    json.Append("<IDCardNO>").Append(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brzjbh).Append("</IDCardNO>");
                    json.Append("<CardNO>").Append(SystemUtil.patient.Ickh00).Append("</CardNO>");
                    json.Append("<OutPatientNO>").Append(((Vw_ys_yxgh00DTO)SystemUtil.dqghxx00).Ghh000).Append("</OutPatientNO>");
                    json.Append("<InPatientNO>").Append("").Append("</InPatientNO>");
                    json.Append("<MedicalRecord>").Append("").Append("</MedicalRecord>");
                    json.Append("<Symptom>").Append("").Append("</Symptom>");
                    json.Append("<Reason>").Append("").Append("</Reason>");
                    json.Append("<Attention>").Append("").Append("</Attention>");
                    json.Append("<RequestMemo>").Append("").Append("</RequestMemo>");
                    // This XML comment is part of the payload and is sent to the service along
                    // with the elements.
                    json.Append("<!--以下字段用于第三方展现界面的场景，从预约排班获取接口得到-->");
                    json.Append("<ScheduleResourceUID>").Append("").Append("</ScheduleResourceUID>");
                    json.Append("<ScheduleResourceName>").Append("").Append("</ScheduleResourceName>");
                    json.Append("<ScheduleDate>").Append("").Append("</ScheduleDate>");
                    json.Append("<StartTime>").Append("").Append("</StartTime>");
                    json.Append("<EndTime>").Append("").Append("</EndTime>");
                    json.Append("</ScheduleRequestInfo>");
                }
                json.Append("</ScheduleRequestInfoList>");
                json.Append("</ScheduleRequestMultipleInfo>");
                Sevicetransfer.LogHelper.Info("明天医网检查预约保存（同病人多个检查）：userUID=" + userUID + ",xml=" + json.ToString());
                DateTime T1 = DateTime.Now;
                // The batch request authenticates with the shared userToken built in Init, not
                // with a per-call hash.
                string ret = web.ScheduleRequestMultipleXml(userUID, userToken, json.ToString());
                Sevicetransfer.LogHelper.Info("明天医网检查预约保存（同病人多个检查）(耗时：" + (DateTime.Now - T1).TotalMilliseconds + ")：" + ret);
                // The raw service reply is passed to MtywForm, which is shown modally, so JcyySave
                // returns only after the user closes it.
                MtywForm frm = new MtywForm(ret);
                frm.ShowDialog();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "明天医网检查预约保存（同病人多个检查）", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "明天医网检查预约保存（同病人多个检查）", MessageBoxIconX.Error);
            }
        }
        /// <summary>
        /// 取消预约，获取检查项目
        /// </summary>
        /// <param name="yjdjh0List"></param>
        /// <param name="ghid00"></param>
        /// <returns></returns>
        public static DataTable GetJcxm(ArrayList yjdjh0List, long? ghid00)
        {
            // Only the exact value "N" short-circuits, so an empty open value still lets the query
            // run.
            if (open == "N")
            {
                return null;
            }
            if ((yjdjh0List == null || yjdjh0List.Count == 0) && !ghid00.HasValue)
            {
                return null;
            }
            string data = "";
            // When a registration id is given it takes priority and the list is ignored.
            if (ghid00.HasValue)
            {
                data = "select * from yj_yw0000 a, bm_zlzd00 b where a.zlxmid=b.zlxmid and b.jclbid in(" + jclbid + ") and a.zyghid = " + ghid00 + "";
            }
            else
            {
                string yjdjh0n = "";
                // Every list element must be a Yj_yw0000ExtDTO, otherwise the foreach cast throws.
                // With Yjdjh0 values 101 and 102 the loop builds "101,102", and the values go into
                // the IN list unquoted.
                foreach (Yj_yw0000ExtDTO yj in yjdjh0List)
                {
                    yjdjh0n += yj.Yjdjh0 + ",";
                }
                yjdjh0n = yjdjh0n.TrimEnd(',');
                data = "select * from yj_yw0000 a, bm_zlzd00 b where a.zlxmid=b.zlxmid and b.jclbid in(" + jclbid + ") and a.yjdjh0 in (" + yjdjh0n + ")";
            }
            // Exceptions from the query are not caught here. The select * on yj_yw0000 supplies
            // the yjdjh0 column that JcyyCanal reads.
            DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(data);
            return dt;
        }

        /// <summary>
        /// 预约取消（门诊发药调用）
        /// </summary>
        /// <param name="dt"></param>
        public static void JcyyCanal(DataTable dt)
        {
            try
            {
                if (open != "Y")
                {
                    return;
                }
                if (dt == null || dt.Rows.Count == 0)
                {
                    return;
                }
                // Sends one cancel request per row. An exception on any row ends the loop, so the
                // rows after it are not sent.
                foreach (DataRow row in dt.Rows)
                {
                    StringBuilder json = new StringBuilder();
                    json.Append("<ScheduleCancelRequestInfo>");
                    json.Append("<PlacerOrderNO>").Append(row["yjdjh0"]).Append("</PlacerOrderNO>");
                    json.Append("<ScheduleOperatorID>").Append(SystemUtil.userId).Append("</ScheduleOperatorID>");
                    json.Append("<ScheduleOperatorName>").Append(SystemUtil.userName).Append("</ScheduleOperatorName>");
                    json.Append("</ScheduleCancelRequestInfo>");
                    Sevicetransfer.LogHelper.Info("明天医网检查预约取消：userUID=" + userUID + ",xml=" + json.ToString());
                    DateTime T1 = DateTime.Now;
                    // The reply is only logged. A rejected cancellation is not reported to the
                    // user.
                    string ret = web.ScheduleCancelXml(userUID, userToken, json.ToString());
                    Sevicetransfer.LogHelper.Info("明天医网检查预约取消(耗时：" + (DateTime.Now - T1).TotalMilliseconds + ")：" + ret);
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "明天医网检查预约保存（同病人多个检查）", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "明天医网检查预约保存（同病人多个检查）", MessageBoxIconX.Error);
            }
        }

        #region 调用服务接入方法
        /// <summary>
        /// 获取当前时间的unix时间戳
        /// </summary>
        /// <returns>
        /// 成功返回unix时间戳
        /// 失败返回-1
        /// </returns>
        public static long getUnix()
        {
            try
            {
                TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
                // Milliseconds since 1970-01-01 measured in UTC. The value goes into the token
                // hash and the Timestamp element built by Init.
                return (long)ts.TotalMilliseconds;
            }
            catch (Exception)
            {
                return -1;
            }
        }
        /// <summary>
        /// Writes each UTF-16 code unit as "//u" followed by the high and low byte in uppercase
        /// hex, so 'A' (0x0041) becomes "//u0041". A surrogate pair gives two such groups, and a
        /// null argument throws.
        /// </summary>
        public static string StringToUnicode(string s)
        {
            var charbuffers = s.ToCharArray();
            var buffer = new byte[2];
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < charbuffers.Length; i++)
            {
                buffer = System.Text.Encoding.Unicode.GetBytes(charbuffers[i].ToString());
                // The bytes are swapped back because Encoding.Unicode is little-endian. buffer[0]
                // is the low byte, so buffer[1] must be written first.
                sb.Append(string.Format("//u{0:X2}{1:X2}", buffer[1], buffer[0]));
            }
            return sb.ToString();
        }
        #endregion
    }
}
