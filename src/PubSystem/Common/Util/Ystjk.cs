/*
 * Connects the outpatient prescribing screens to a remote prescription-checking web service
 * through static methods and shared static state. Init must run first: it reads the service
 * settings from the BM_TYZD00 dictionary into static fields and creates the one WebServiceAgent.
 * Each sender then builds an XML body from the prescription it is given and the current patient
 * and registration held in SystemUtil, adds a header from GetHead, calls CallInterface, and reads
 * root/isSuccess from the reply. SendDispPresForCheck leaves its outcome in issuccess and
 * strvaildtype, and SendHISCFSHRZ reads both and then clears them, so the HIS log write has to
 * follow the check.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using com.obvivio.his.model.common;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.sqlite;
using System.Data;
using Com.Obvivio.PubSystem.Common.Frm;
using System.Text;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using System.Xml;
using System.Security;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 医视通接口
    /// </summary>
    public class Ystjk
    {
        /// <summary>
        /// Assigned only in Init. Every sender checks open before it uses this agent, and all calls
        /// go through its CallInterface operation.
        /// </summary>
        private static WebServiceAgent web = null;//webservice对象
        /// <summary>
        /// Shared by every request type. GetHead writes the current value and then increments it,
        /// so the first header after start-up carries 0, the next 1, and so on.
        /// </summary>
        private static int sendCount = 0;//递增计数
        /// <summary>
        /// Set by SendDispPresForCheck to the reply's isSuccess text and read by SendHISCFSHRZ,
        /// which treats a blank value as nothing to record. Both methods reset it to "".
        /// </summary>
        public static string issuccess = "";//是否成功
        /// <summary>
        /// Set to "2" only when the check dialog closes with OK and the form's maxValidType is 2.
        /// SendHISCFSHRZ uses it together with issuccess to pick its status value.
        /// </summary>
        public static string strvaildtype = "";//是否成功,成功:2,否则空串

        /// <summary>
        /// Acts as the on/off switch for the whole class: only the exact value "Y" enables sending.
        /// It stays null before Init, so every sender returns early until Init runs. Init sets it
        /// to "N" when a required setting is missing.
        /// </summary>
        public static string open = null;
        private static string url = null;
        private static string certificate = null;
        private static string apiVersion = null;
        private static string orgCode = null;
        /// <summary>
        /// Holds a URL template whose placeholder words ShowYbjhscdj replaces. Init does not
        /// require it.
        /// </summary>
        public static string url_ybjhscdj = null;
        /// <summary>
        /// Not required by Init and used only by ShowYbjhscdj.
        /// </summary>
        private static string districtCode = null;//院区代码

        public static bool Init()
        {
            try
            {
                // The hospital code is spliced into SQL text, so each single quote is doubled to
                // keep the literal closed.
                string hospitalCode = SystemUtil.gsHospitalCode.Trim().Replace("'", "''");
                // nvl lets rows with an empty BH0001 apply to every hospital, while rows with a
                // BH0001 value apply only to the matching hospital.
                string sql = @"select BH0000,MC0000 from BM_TYZD00 where ZDMC00='医视通合理用药接口' and nvl(BH0001,'" + hospitalCode + "')='" + hospitalCode + "'";
                DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                Hashtable hashtable = new Hashtable();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // Hashtable.Add throws on a duplicate key. If two matching rows share a
                        // BH0000 value, the general catch below shows the error and Init returns
                        // false.
                        hashtable.Add(row["BH0000"], row["MC0000"]);
                    }
                }
                //基本参数
                open = hashtable["open"] + "";
                // A missing key gives null from the Hashtable, and null + "" is "", so every
                // unconfigured setting becomes an empty string rather than null.
                url = hashtable["url"] + "";
                certificate = hashtable["certificate"] + "";
                apiVersion = hashtable["apiVersion"] + "";
                orgCode = hashtable["orgCode"] + "";
                url_ybjhscdj = hashtable["url_ybjhscdj"] + "";
                districtCode = hashtable["districtCode"] + "";

                // A disabled interface returns false without showing any message. Only missing
                // required settings are reported to the user.
                if (open != "Y") return false;

                // The four required settings are checked in order: url, certificate, apiVersion,
                // orgCode. Only the first missing one is reported, and open is forced to "N" so
                // later calls do nothing.
                if (string.IsNullOrEmpty(url))
                {
                    MessageBox.Show("url未配置！", "医视通接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    open = "N";
                    return false;
                }
                if (string.IsNullOrEmpty(certificate))
                {
                    MessageBox.Show("certificate未配置！", "医视通接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    open = "N";
                    return false;
                }
                if (string.IsNullOrEmpty(apiVersion))
                {
                    MessageBox.Show("apiVersion未配置！", "医视通接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    open = "N";
                    return false;
                }
                if (string.IsNullOrEmpty(orgCode))
                {
                    MessageBox.Show("orgCode未配置！", "医视通接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    open = "N";
                    return false;
                }

                LogHelper.Info("医视通接口初始化开始：" + url);
                DateTime dtStart = DateTime.Now;
                // Init is the only place that assigns the static agent. The time taken to build it
                // is logged.
                web = new WebServiceAgent(url);
                LogHelper.Info("医视通接口初始化结束，耗时(" + (DateTime.Now - dtStart).TotalMilliseconds + "ms)");
                return true;
            }
            catch (ServiceException serverEx)
            {
                MessageBoxX.Show(serverEx.ErrMsg, serverEx.ErrInfo, "医视通接口_初始化", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "医视通接口_初始化", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// serverName selects the remote operation. The same value is logged, and the body is
        /// passed separately to CallInterface.
        /// </summary>
        private static string GetHead(String serverName)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.Append("<root>");
            sb.Append("<serverName>").Append(serverName).Append("</serverName>");
            sb.Append("<format>").Append("xml").Append("</format>");
            // The user name and IP are escaped because they may hold XML markup characters.
            // certificate and apiVersion are appended exactly as Init read them.
            sb.Append("<callOperator>").Append(EscapeXml(SystemUtil.userName)).Append("</callOperator>");
            sb.Append("<certificate>").Append(certificate).Append("</certificate>");
            // Each header gets a fresh GUID, so two requests never share a msgNo, even a resend of
            // the same body.
            sb.Append("<msgNo>").Append(Guid.NewGuid()).Append("</msgNo>");
            sb.Append("<sendTime>").Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")).Append("</sendTime>");
            sb.Append("<sendCount>").Append(sendCount).Append("</sendCount>");
            sb.Append("<apiVersion>").Append(apiVersion).Append("</apiVersion>");
            sb.Append("<ip>").Append(EscapeXml(SystemUtil.getIp())).Append("</ip>");
            sb.Append("</root>");
            // The increment comes after the append, so the value sent is the count before this
            // call.
            sendCount++;
            return sb.ToString();
        }

        /// <summary>
        /// XML文本内容转义
        /// </summary>
        private static string EscapeXml(object value)
        {
            // Convert.ToString(object) turns null into "", so empty fields produce empty elements
            // instead of failing. SecurityElement.Escape replaces &, <, >, " and ' with entities.
            // Numbers pass through Convert.ToString, so they are formatted with the current
            // culture.
            return SecurityElement.Escape(Convert.ToString(value));
        }

        /// <summary>
        /// 日志中隐藏证书
        /// </summary>
        private static string MaskCertificate(string header)
        {
            // The empty-certificate guard is needed because string.Replace throws when the value
            // to replace is empty. Every occurrence of the certificate is replaced, so log lines
            // never hold it in clear text.
            if (string.IsNullOrEmpty(header) || string.IsNullOrEmpty(certificate)) return header;
            return header.Replace(certificate, "******");
        }

        /// <summary>
        /// 推送开单提醒
        /// </summary>
        /// <returns></returns>
        public static bool SendBillingWarning()
        {
            try
            {
                // A disabled interface reports success, so callers continue as if the check
                // passed.
                if (open != "Y") return true;

                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                sb.Append("<root>");
                sb.Append("<orgCode>").Append(orgCode).Append("</orgCode>");
                // The patient ID and ID card number come from the global current patient, cast to
                // Vw_ys_brxxb0DTO. A null or different patient type throws, and the catch returns
                // false.
                sb.Append("<patientId>").Append(EscapeXml(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brid00)).Append("</patientId>");
                sb.Append("<visitNo>").Append(EscapeXml(SystemUtil.patient.Ghh000)).Append("</visitNo>");
                sb.Append("<visitType>1</visitType>");
                sb.Append("<idCard>").Append(EscapeXml(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brzjbh)).Append("</idCard>");
                sb.Append("</root>");

                string msgHeader = GetHead("SendBillingWarning");
                string msgBody = sb.ToString();
                LogHelper.Info("医视通推送开单提醒发送：msgHeader=" + MaskCertificate(msgHeader) + "\r\nmsgBody=" + msgBody);
                DateTime dtStart = DateTime.Now;
                // The first argument is the header and the second is the body. The body is rebuilt
                // from sb, which gives the same text as msgBody.
                string msg = web.Invoke("CallInterface", new[] { msgHeader, sb.ToString() }).ToString();
                LogHelper.Info("医视通推送开单提醒返回：(耗时：" + (DateTime.Now - dtStart).TotalMilliseconds + "ms)" + msg);

                //解析返回结果
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(msg);
                XmlNode xmlnode = xmldoc.SelectSingleNode("root");
                // Only "0" counts as failure. Any other text returns true. A reply without root or
                // isSuccess throws a NullReferenceException, which the general catch turns into
                // false.
                string isSuccess = xmlnode.SelectSingleNode("isSuccess").InnerText;
                if (isSuccess == "0")
                {
                    // For a failure reply the user sees only the message/infos text, and the
                    // method returns false.
                    string infos = xmlnode.SelectSingleNode("message/infos").InnerText;
                    MessageBox.Show(infos, "医视通推送开单提醒", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (ServiceException serverEx)
            {
                LogHelper.Info("医视通推送开单提醒异常：" + serverEx.ErrInfo + serverEx.ErrMsg);
                MessageBoxX.Show(serverEx.ErrMsg, serverEx.ErrInfo, "医视通推送开单提醒", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception ex)
            {
                LogHelper.Info("医视通推送开单提醒异常：" + ex.Message + ex.ToString());
                MessageBoxX.Show(ex.Message, ex.ToString(), "医视通推送开单提醒", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// 推送门急诊处方数据
        /// </summary>
        /// <param name="cfxxDTO"></param>
        /// <param name="cfmxList"></param>
        /// <returns></returns>
        public static bool SendDispPresForCheck(Ys_cfxxb0ExtDTO cfxxDTO, ArrayList cfmxList)
        {
            try
            {
                // A disabled interface returns true, so prescribing goes on unchecked.
                if (open != "Y") return true;

                // An empty list throws here. Like every other exception in this method, the catch
                // turns it into a dialog and a true result.
                Ys_cfmx00ExtDTO firstCfxxDTO = cfmxList[0] as Ys_cfmx00ExtDTO;

                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                sb.Append("<root>");
                //患者信息
                sb.Append(GetPatientXml(cfxxDTO));
                //ICD信息
                sb.Append(GetIcdXml());
                //处方
                sb.Append("<prescribes>");
                sb.Append("<prescribe>");
                sb.Append("<orgCode>").Append(orgCode).Append("</orgCode>");
                sb.Append("<postType>").Append("1").Append("</postType>");
                // Any registration type name containing the character 急 is sent as emergency, and
                // every other name as outpatient. The same test sets registerType further down.
                sb.Append("<sourceType>").Append(((Vw_ys_yxgh00DTO)SystemUtil.dqghxx00).Ghlbmc.Contains("急") ? "急诊" : "门诊").Append("</sourceType>");
                sb.Append("<prescribeNo>").Append(EscapeXml(((Ys_cfxxb0DTO)cfxxDTO).Cflsh0)).Append("</prescribeNo>");
                //剂型分类（A:西药，B:中成药，C01:中草药，C02:中颗粒，C05:农本颗粒，默认处理为西药）
                string classCode = "", className = "";
                // Ypdlbh is tested before Ypczfl. For example, Ypdlbh "2" with Ypczfl "1" gives
                // C05. If no branch matches, classCode and className stay empty.
                if (((Ys_cfxxb0DTO)cfxxDTO).Ypdlbh == "0")//药品类别：0-药品,1-成药,2-草药
                {
                    classCode = "A";
                    className = "西药";
                }
                else if (((Ys_cfxxb0DTO)cfxxDTO).Ypdlbh == "1")
                {
                    classCode = "B";
                    className = "中成药";
                }
                else if (((Ys_cfxxb0DTO)cfxxDTO).Ypczfl == "0")//成药分类：0-草药,1-饮片,2-中颗粒
                {
                    classCode = "C01";
                    className = "中草药";
                }
                else if (((Ys_cfxxb0DTO)cfxxDTO).Ypczfl == "1")//成药分类：0-草药,1-饮片,2-中颗粒
                {
                    classCode = "C05";
                    className = "农本颗粒";
                }
                else if (((Ys_cfxxb0DTO)cfxxDTO).Ypczfl == "2")//成药分类：0-草药,1-饮片,2-中颗粒
                {
                    classCode = "C02";
                    className = "中颗粒";
                }

                sb.Append("<classCode>").Append(classCode).Append("</classCode>");
                sb.Append("<className>").Append(className).Append("</className>");
                sb.Append("<prescribeStatus>").Append("1").Append("</prescribeStatus>");
                // applyTime is built from the entry date Srrq00 and time Srsj00 using
                // CommonHandler.GetDateTime.
                sb.Append("<applyTime>").Append(Common.Handler.CommonHandler.GetDateTime(((Ys_cfxxb0DTO)cfxxDTO).Srrq00, ((Ys_cfxxb0DTO)cfxxDTO).Srsj00).ToString("yyyy-MM-dd HH:mm:ss")).Append("</applyTime>");
                sb.Append("<applyDept>").Append(EscapeXml(((Ys_cfxxb0DTO)cfxxDTO).Ghks00)).Append("</applyDept>");
                // applyOperator starts as the attending doctor's Jzys00 and is used as the ygbh00
                // key. Quotes are doubled before the value goes into the SQL text.
                string applyOperator = Convert.ToString(((Vw_ys_yxgh00DTO)SystemUtil.dqghxx00).Jzys00);
                string sql = "select xkh000 from bm_ygbm00 where ygbh00='" + (applyOperator ?? "").Replace("'", "''") + "'";
                DataTable dtSqlite = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                // If bm_ygbm00 has a matching row, its xkh000 replaces the value. Otherwise Jzys00
                // is kept. For example, a doctor named Li with no row is sent as "Li/<Jzys00>".
                if (dtSqlite != null && dtSqlite.Rows.Count > 0)
                {
                    applyOperator = dtSqlite.Rows[0]["xkh000"].ToString();
                }
                sb.Append("<applyOperator>").Append(EscapeXml(((Vw_ys_yxgh00DTO)SystemUtil.dqghxx00).Jzysxm)).Append("/").Append(EscapeXml(applyOperator)).Append("</applyOperator>");
                sb.Append("<cost>").Append(((Ys_cfxxb0DTO)cfxxDTO).Cfzje0).Append("</cost>");
                sb.Append("<emergencyFlag>").Append("0").Append("</emergencyFlag>");
                sb.Append("<registerType>").Append(((Vw_ys_yxgh00DTO)SystemUtil.dqghxx00).Ghlbmc.Contains("急") ? "2" : "").Append("</registerType>");
                // The herbal take method is taken from the first detail only, on the assumption
                // that it applies to the whole herbal prescription.
                sb.Append("<herbTakeMethod>").Append(EscapeXml(firstCfxxDTO.Ypyfmc)).Append("</herbTakeMethod>");//饮片服用方式
                sb.Append("<herbFryMethod>").Append("").Append("</herbFryMethod>");
                sb.Append("<herbFryMethod2>").Append("").Append("</herbFryMethod2>");
                sb.Append("<herbFryAddress>").Append("").Append("</herbFryAddress>");
                sb.Append("<selfFeeFlag>").Append("0").Append("</selfFeeFlag>");//饮片自费标识（1-自费,0-非自费）
                // The herbal daily dose count and total dose come from the prescription header,
                // not from the details.
                sb.Append("<herbDailyDoseOfNum>").Append(((Ys_cfxxb0DTO)cfxxDTO).Zymrcs).Append("</herbDailyDoseOfNum>");//饮片频次单剂煎煮
                sb.Append("<herbDoseOfFreq>").Append("").Append("</herbDoseOfFreq>");
                sb.Append("<herbTotalDose>").Append(((Ys_cfxxb0DTO)cfxxDTO).Zyts00).Append("</herbTotalDose>");
                //处方明细
                sb.Append("<details>");
                foreach (Ys_cfmx00ExtDTO dto in cfmxList)
                {
                    sb.Append("<detail>");
                    sb.Append("<prescribeNo>").Append(EscapeXml(((Ys_cfxxb0DTO)cfxxDTO).Cflsh0)).Append("</prescribeNo>");
                    sb.Append("<prescribeSubNo>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Cfid00)).Append("</prescribeSubNo>");
                    sb.Append("<itemName>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Ypmc00)).Append("</itemName>");
                    sb.Append("<itemCode>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Ypnm00)).Append("</itemCode>");
                    sb.Append("<itemPrice>").Append(((Ys_cfmx00DTO)dto).Lsdj00).Append("</itemPrice>");
                    // The line cost is computed as unit price times total quantity. For example,
                    // 2.5 × 4 is sent as 10.
                    sb.Append("<cost>").Append(((Ys_cfmx00DTO)dto).Lsdj00 * ((Ys_cfmx00DTO)dto).Ypzsl0).Append("</cost>");
                    // An item counts as bound only when it has a group number Zb0000. The group
                    // number itself is sent below, even when it is empty.
                    if (!string.IsNullOrEmpty(((Ys_cfmx00DTO)dto).Zb0000))
                    {
                        sb.Append("<bindFlag>").Append("1").Append("</bindFlag>");
                    }
                    else
                    {
                        sb.Append("<bindFlag>").Append("0").Append("</bindFlag>");
                    }
                    sb.Append("<groupNo>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Zb0000)).Append("</groupNo>");
                    sb.Append("<itemSpec>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Ypgg00)).Append("</itemSpec>");
                    sb.Append("<manufacturerName>").Append("").Append("</manufacturerName>");//生产厂家
                    sb.Append("<approvalNo>").Append("").Append("</approvalNo>");//批准文号
                    sb.Append("<prepform>").Append("").Append("</prepform>");
                    sb.Append("<physicDosage>").Append(((Ys_cfmx00DTO)dto).Csl000).Append("</physicDosage>");
                    sb.Append("<physicDosageUnit>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Jldw00)).Append("</physicDosageUnit>");
                    sb.Append("<physicFreq>").Append(EscapeXml(dto.Pcmc00)).Append("</physicFreq>");
                    sb.Append("<physicDays>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Yysj00)).Append("</physicDays>");
                    sb.Append("<physicDaysUnit>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Yysjdw)).Append("</physicDaysUnit>");
                    sb.Append("<takePhysicMethodName>").Append(EscapeXml(dto.Ypyfmc)).Append("</takePhysicMethodName>");
                    sb.Append("<physicAmount>").Append(((Ys_cfmx00DTO)dto).Ypzsl0).Append("</physicAmount>");
                    sb.Append("<physicAmountUnit>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Cfdw00)).Append("</physicAmountUnit>");
                    sb.Append("<dropNumber>").Append("").Append("</dropNumber>");//点滴次数
                    sb.Append("<dropNumberUnit>").Append("").Append("</dropNumberUnit>");//点滴次数单位
                    sb.Append("<physicSkinTest>").Append("").Append("</physicSkinTest>");
                    sb.Append("<skinTestResult>").Append("").Append("</skinTestResult>");
                    sb.Append("<examPart>").Append("").Append("</examPart>");
                    sb.Append("<remark>").Append("").Append("</remark>");
                    // storageCode is filled from the pharmacy name Yfbmmc of the prescription
                    // header, and every detail repeats it.
                    sb.Append("<storageCode>").Append(EscapeXml(cfxxDTO.Yfbmmc)).Append("</storageCode>");
                    sb.Append("<adminMethod>").Append("").Append("</adminMethod>");
                    sb.Append("<incisionType>").Append("").Append("</incisionType>");
                    sb.Append("<antiUseProperty>").Append("").Append("</antiUseProperty>");
                    sb.Append("<chemotherapyPumpFlag>").Append("0").Append("</chemotherapyPumpFlag>");
                    sb.Append("<adminArea>").Append("").Append("</adminArea>");
                    sb.Append("<bloodTakeway>").Append("").Append("</bloodTakeway>");
                    // Only an Sfzby0 value of exactly "Y" marks the drug as self-supplied.
                    sb.Append("<physicOneselfFlag>").Append(((Ys_cfmx00DTO)dto).Sfzby0 == "Y" ? "1" : "0").Append("</physicOneselfFlag>");//自备药标识
                    sb.Append("</detail>");
                }
                sb.Append("</details>");
                sb.Append("</prescribe>");
                sb.Append("</prescribes>");
                sb.Append("</root>");

                string msgHeader = GetHead("SendDispPresForCheck");
                string msgBody = sb.ToString();
                LogHelper.Info("医视通推送门急诊处方数据发送：msgHeader=" + MaskCertificate(msgHeader) + "\r\nmsgBody=" + msgBody);
                DateTime dtStart = DateTime.Now;
                string msg = web.Invoke("CallInterface", new[] { msgHeader, sb.ToString() }).ToString();
                LogHelper.Info("医视通推送门急诊处方数据返回：(耗时：" + (DateTime.Now - dtStart).TotalMilliseconds + "ms)" + msg);

                //解析返回结果
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(msg);
                XmlNode xmlnode = xmldoc.SelectSingleNode("root");
                string isSuccess = xmlnode.SelectSingleNode("isSuccess").InnerText;
                // The raw isSuccess text is kept for SendHISCFSHRZ. strvaildtype is cleared so a
                // value left from an earlier check cannot carry over.
                issuccess = isSuccess;
                strvaildtype = "";
                if (isSuccess == "0")
                {
                    // On a failure reply, FrmMessage_yst shows the reply together with the detail
                    // list. After the dialog closes, its maxValidType decides which follow-up
                    // message is sent.
                    FrmMessage_yst frm0 = new FrmMessage_yst(msg, cfmxList);
                    DialogResult diaresult = frm0.ShowDialog();
                    // Closing the dialog with anything other than OK rejects the prescription.
                    // maxValidType 1 or 3 sends a delete with execStatus "1", and 2 sends a sign
                    // confirmation of type "0". The results of these calls are ignored.
                    if (diaresult != DialogResult.OK)
                    {
                        if (frm0.maxValidType == 1 || frm0.maxValidType == 3)
                        {
                            SendDeleteDispPres(cfmxList, "1");
                        }
                        else if (frm0.maxValidType == 2)
                        {
                            SignConfirm(cfmxList, "0");
                        }
                        // issuccess is cleared on rejection, so SendHISCFSHRZ writes nothing for a
                        // prescription that was not saved.
                        issuccess = "";
                        return false;
                    }
                    else
                    {
                        // With OK and maxValidType 2, strvaildtype becomes "2" and a type "1"
                        // confirmation is sent. Other OK cases need no follow-up. Both end at the
                        // true below.
                        if (frm0.maxValidType == 2)
                        {
                            strvaildtype = "2";
                            SignConfirm(cfmxList, "1");
                        }
                    }
                }

                // Any reply other than "0" is accepted as is. issuccess then holds that value, for
                // example "1", and SendHISCFSHRZ will record status "0".
                return true;
            }
            catch (ServiceException serverEx)
            {
                MessageBoxX.Show(serverEx.ErrMsg, serverEx.ErrInfo, "医视通推送门急诊处方数据", MessageBoxIconX.Error);
                // Service and general errors both return true, so a failed check never blocks
                // saving the prescription.
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "医视通推送门急诊处方数据", MessageBoxIconX.Error);
                return true;
            }
        }

        /// <summary>
        /// 获取病人信息XML
        /// </summary>
        /// <returns>
        ///<patient>
        ///    <patientId>病人ID</patientId>
        ///    <visitNo>门诊号</visitNo>
        ///    <caseNo>病案号</caseNo>
        ///    <visitCount>就诊次数</visitCount>
        ///    <patientName>姓名</patientName>
        ///    <idCard>身份证号</idCard>
        ///    <bedNo>床号</bedNo>
        ///    <height>身高</height>
        ///    <weight>体重</weight>
        ///    <birthday>出生日</birthday>
        ///    <sex>性别</sex>
        ///    <age>年龄</age>
        ///    <payType>费别（自费/医保/其他）</payType>
        ///    <pregnant>妊娠</pregnant>
        ///    <pregnancy>孕周</pregnancy>
        ///    <lactation>哺乳</lactation>
        ///    <dialysis>透析</dialysis>
        ///    <temperature>体温</temperature>
        ///    <liverDisease>肝病</liverDisease>
        ///    <kidneyDisease>肾病</kidneyDisease>
        ///    <allergicHistory>过敏史</allergicHistory>
        ///    <patientFlag>病人标志</patientFlag>
        ///</patient>
        /// </returns>
        private static string GetPatientXml(Ys_cfxxb0ExtDTO cfxxDTO)
        {
            // Visit, name and patient ID come from the prescription, while the other fields come
            // from global state: SystemUtil.patient, dqBSLXX and dqghxx00. The current patient
            // must therefore be the prescription's patient.
            StringBuilder sb = new StringBuilder();
            sb.Append("<patient>");
            sb.Append("<patientId>").Append(EscapeXml(((Ys_cfxxb0DTO)cfxxDTO).Brid00)).Append("</patientId>");
            sb.Append("<visitNo>").Append(EscapeXml(((Ys_cfxxb0DTO)cfxxDTO).Ghh000)).Append("</visitNo>");
            sb.Append("<caseNo>").Append(EscapeXml(((Vw_ys_brxxb0DTO)SystemUtil.patient).Mrn000)).Append("</caseNo>");
            sb.Append("<visitCount>").Append("").Append("</visitCount>");
            sb.Append("<patientName>").Append(EscapeXml(((Ys_cfxxb0DTO)cfxxDTO).Brxm00)).Append("</patientName>");
            sb.Append("<idCard>").Append(EscapeXml(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brzjbh)).Append("</idCard>");
            sb.Append("<bedNo>").Append("").Append("</bedNo>");
            sb.Append("<height>").Append("").Append("</height>");
            sb.Append("<weight>").Append("").Append("</weight>");
            // The birth date goes through CommonHandler.GetDateTime with an empty time part and is
            // sent as a date only.
            sb.Append("<birthday>").Append(Common.Handler.CommonHandler.GetDateTime(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brcsrq, "").ToString("yyyy-MM-dd")).Append("</birthday>");
            // Only "男" maps to 1. Any other value, including an empty one, is sent as 2.
            sb.Append("<sex>").Append(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brxb00 == "男" ? "1" : "2").Append("</sex>");
            // The 岁 unit is removed, so "35岁" is sent as "35". Brnl00 must not be null, because
            // Replace is called on it directly.
            sb.Append("<age>").Append(EscapeXml(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brnl00.Replace("岁", ""))).Append("</age>");
            sb.Append("<payType>").Append(EscapeXml(SystemUtil.patient.Fbxx00)).Append("</payType>");
            sb.Append("<pregnant>").Append(EscapeXml(SystemUtil.dqBSLXX.Sfyf00)).Append("</pregnant>");
            sb.Append("<pregnancy>").Append("").Append("</pregnancy>");
            sb.Append("<lactation>").Append(EscapeXml(SystemUtil.dqBSLXX.Sfbr00)).Append("</lactation>");
            sb.Append("<dialysis>").Append("").Append("</dialysis>");
            sb.Append("<temperature>").Append(EscapeXml(SystemUtil.dqghxx00.Tw0000)).Append("</temperature>");
            sb.Append("<liverDisease>").Append("").Append("</liverDisease>");
            sb.Append("<kidneyDisease>").Append("").Append("</kidneyDisease>");
            sb.Append("<allergicHistory>").Append("").Append("</allergicHistory>");
            sb.Append("<patientFlag>").Append("").Append("</patientFlag>");
            sb.Append("<healthCardNo>").Append(EscapeXml(SystemUtil.patient.Kmh000)).Append("</healthCardNo>");//健康卡号
            sb.Append("</patient>");
            return sb.ToString();
        }

        /// <summary>
        /// 获取ICD信息XML
        /// </summary>
        /// <returns>
        /// <icdCodes>
        ///    <icdCode>
        ///        <subNo>顺序号</subNo>
        ///        <diagnoseCode>诊断编码</diagnoseCode>
        ///        <diagnoseName>诊断名称</diagnoseName>
        ///        <symptomMorphCode>证型代码</symptomMorphCode>
        ///        <symptomMorphName>证型名称</symptomMorphName>
        ///        <diagnoseNameType>疾病类型（中医诊断/西医诊断/证型）</diagnoseNameType>
        ///    </icdCode>
        /// </icdCodes>
        /// </returns>
        private static string GetIcdXml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<icdCodes>");
            // Diagnoses are looked up by the registration ID Ghid00 of the current registration in
            // SystemUtil, not of the prescription. The ID is placed in the SQL text without
            // quotes.
            string sql = "select * from YS_BRZDXX where ghid00 = " + ((Vw_ys_yxgh00DTO)SystemUtil.dqghxx00).Ghid00;
            DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);

            // i numbers the rows that are not ZZDBZ0 "3". Rows with "3" get subNo 0 and do not
            // move the counter. For example, flags 1, 3 and 2 give subNo 1, 0 and 2.
            int i = 1;
            foreach (DataRow row in dt.Rows)
            {
                string subno = i.ToString();
                string diagnoseNameType = "";
                string symptomMorphCode = "";
                string symptomMorphName = "";

                if (row["ZZDBZ0"].ToString() == "3")
                {
                    subno = "0";
                }
                else
                {
                    i++;
                }

                // Flags 3 and 4 map to western diagnosis and 1 to TCM diagnosis. Flag 2 is a
                // syndrome type, and its ICD900 code fills both symptomMorph fields. Any other
                // flag leaves the type empty. With no rows, an empty icdCodes element is returned.
                if (row["ZZDBZ0"].ToString() == "3" || row["ZZDBZ0"].ToString() == "4")
                    diagnoseNameType = "西医诊断";
                else if (row["ZZDBZ0"].ToString() == "1")
                    diagnoseNameType = "中医诊断";
                else if (row["ZZDBZ0"].ToString() == "2")
                {
                    diagnoseNameType = "证型";
                    symptomMorphCode = row["ICD900"].ToString();
                    symptomMorphName = row["ICD900"].ToString();
                }

                sb.Append("<icdCode>");
                sb.Append("<subNo>").Append(subno).Append("</subNo>");
                // Row values pass through EscapeXml(object), so DBNull becomes an empty string and
                // markup characters are escaped.
                sb.Append("<diagnoseCode>").Append(EscapeXml(row["ICD900"])).Append("</diagnoseCode>");
                sb.Append("<diagnoseName>").Append(EscapeXml(row["ZDMC00"])).Append("</diagnoseName>");
                sb.Append("<symptomMorphCode>").Append(EscapeXml(symptomMorphCode)).Append("</symptomMorphCode>");
                sb.Append("<symptomMorphName>").Append(EscapeXml(symptomMorphName)).Append("</symptomMorphName>");
                sb.Append("<diagnoseNameType>").Append(diagnoseNameType).Append("</diagnoseNameType>");
                sb.Append("</icdCode>");
            }

            sb.Append("</icdCodes>");
            return sb.ToString();
        }

        /// <summary>
        /// 往his的表SD_MZ.YS_CFSHRZ写入数据
        /// </summary>
        /// <param name="cfxxDTO"></param>
        public static void SendHISCFSHRZ(Ys_cfxxb0ExtDTO cfxxDTO)
        {
            try
            {

                // Nothing is written unless the interface is on, system parameter
                // YS_YSTHLYYSFCRHIS (default "N") is "Y", and a check result is waiting in
                // issuccess.
                if (open != "Y" || SystemUtil.GetSystemParameter("YS_YSTHLYYSFCRHIS", "N") != "Y" || issuccess.Trim() == "") return;
                string shzt = "0";//"0"-干预成功状态下双签确认并使用,"1"-干预成功状态下双签确认放弃使用
                string cflsh0 = ((Ys_cfxxb0DTO)cfxxDTO).Cflsh0;
                string czrq00 = ((Ys_cfxxb0DTO)cfxxDTO).Srrq00;
                string czsj00 = ((Ys_cfxxb0DTO)cfxxDTO).Srsj00;
                //处方校验结果
                if (issuccess.Trim() == "0" && strvaildtype.Trim() == "2")
                {
                    shzt = "1";
                }
                Hashtable hasht = new Hashtable();
                hasht.Add("CFLSH0", cflsh0);
                hasht.Add("CZRQ00", czrq00);
                hasht.Add("CZSJ00", czsj00);
                hasht.Add("SHZT00", shzt);
                //OE_BACK_MZCF_HISYS_CFSHRZ , 业务层开放接口
                OutPutData o = GetOutPutDataFromService.GetOutPutData("OE_BACK_MZCF_HISYS_CFSHRZ", hasht);
                // The shared result is cleared only after the service call returns. An exception
                // leaves issuccess and strvaildtype set, so a later call can still write them.
                issuccess = "";
                strvaildtype = "";
            }
            catch (ServiceException serverEx)
            {
                MessageBoxX.Show(serverEx.ErrMsg, serverEx.ErrInfo, "往his的表SD_MZ.YS_CFSHRZ写入数据异常", MessageBoxIconX.Error);
                LogHelper.Info("往his的表SD_MZ.YS_CFSHRZ写入数据ServiceException异常：" + serverEx.ErrMsg + serverEx.ErrInfo);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "往his的表SD_MZ.YS_CFSHRZ写入数据异常2", MessageBoxIconX.Error);
                LogHelper.Info("往his的表SD_MZ.YS_CFSHRZ写入数据Exception异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// 推送删除门急诊处方数据
        /// </summary>
        /// <param name="cfmxList"></param>
        /// <param name="execStatus"></param>
        /// <returns></returns>
        public static bool SendDeleteDispPres(ArrayList cfmxList, string execStatus)
        {
            try
            {
                // A disabled interface returns true, so the caller treats the delete as done.
                if (open != "Y") return true;

                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                sb.Append("<root>");
                sb.Append("<prescribes>");
                sb.Append("<prescribe>");
                sb.Append("<orgCode>").Append(orgCode).Append("</orgCode>");
                sb.Append("<visitNo>").Append(EscapeXml(SystemUtil.patient.Ghh000)).Append("</visitNo>");
                sb.Append("<patientId>").Append(EscapeXml(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brid00)).Append("</patientId>");
                // The prescription number is read from the first detail. An empty list throws here
                // and the catch returns false.
                sb.Append("<prescribeNo>").Append(EscapeXml(((Ys_cfmx00ExtDTO)cfmxList[0]).Cflsh0)).Append("</prescribeNo>");
                // execStatus is passed through from the caller. SendDispPresForCheck uses "1" when
                // the user rejects a failed check.
                sb.Append("<execStatus>").Append(EscapeXml(execStatus)).Append("</execStatus>");
                //处方明细
                sb.Append("<details>");
                // Each detail sends only its sub-number and drug code, which is all this message
                // uses to identify the lines to delete.
                foreach (Ys_cfmx00ExtDTO dto in cfmxList)
                {
                    sb.Append("<detail>");
                    sb.Append("<prescribeSubNo>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Cfid00)).Append("</prescribeSubNo>");
                    sb.Append("<itemCode>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Ypnm00)).Append("</itemCode>");
                    sb.Append("</detail>");
                }
                sb.Append("</details>");
                sb.Append("</prescribe>");
                sb.Append("</prescribes>");
                sb.Append("</root>");

                string msgHeader = GetHead("SendDeleteDispPres");
                string msgBody = sb.ToString();
                LogHelper.Info("医视通推送删除门急诊处方数据发送：msgHeader=" + MaskCertificate(msgHeader) + "\r\nmsgBody=" + msgBody);
                DateTime dtStart = DateTime.Now;
                string msg = web.Invoke("CallInterface", new[] { msgHeader, sb.ToString() }).ToString();
                LogHelper.Info("医视通推送删除门急诊处方数据返回：(耗时：" + (DateTime.Now - dtStart).TotalMilliseconds + "ms)" + msg);

                //解析返回结果
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(msg);
                XmlNode xmlnode = xmldoc.SelectSingleNode("root");
                string isSuccess = xmlnode.SelectSingleNode("isSuccess").InnerText;
                // Reply handling matches SendBillingWarning: "0" shows message/infos and returns
                // false, and any other value returns true.
                if (isSuccess == "0")
                {
                    string infos = xmlnode.SelectSingleNode("message/infos").InnerText;
                    MessageBox.Show(infos, "医视通推送删除门急诊处方数据", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (ServiceException serverEx)
            {
                MessageBoxX.Show(serverEx.ErrMsg, serverEx.ErrInfo, "医视通推送删除门急诊处方数据", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "医视通推送删除门急诊处方数据", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// 推送干预双签确认信息
        /// </summary>
        /// <param name="cfmxList"></param>
        /// <param name="confirmType"></param>
        /// <returns></returns>
        public static bool SignConfirm(ArrayList cfmxList, string confirmType)
        {
            try
            {
                if (open != "Y") return true;

                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                sb.Append("<root>");
                // One SignConfirms element is added for each detail that is kept, with
                // prescription number, sub-number and group taken from that detail.
                foreach (Ys_cfmx00ExtDTO dto in cfmxList)
                {
                    // For confirmType "1", details without a reason Sqly00 are skipped. Type "0"
                    // sends every detail. If every detail is skipped, a root with no entries is
                    // still sent.
                    if (confirmType == "1" && string.IsNullOrEmpty(((Ys_cfmx00DTO)dto).Sqly00)) continue;
                    sb.Append("<SignConfirms>");
                    sb.Append("<orgCode>").Append(orgCode).Append("</orgCode>");
                    sb.Append("<patientId>").Append(EscapeXml(((Vw_ys_brxxb0DTO)SystemUtil.patient).Brid00)).Append("</patientId>");
                    sb.Append("<prescribeNo>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Cflsh0)).Append("</prescribeNo>");
                    sb.Append("<prescribeSubNo>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Cfid00)).Append("</prescribeSubNo>");
                    sb.Append("<groupNo>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Zb0000)).Append("</groupNo>");
                    sb.Append("<source>").Append("1").Append("</source>");//干预来源（1-门急诊）
                    sb.Append("<confirmType>").Append(EscapeXml(confirmType)).Append("</confirmType>");//1-干预成功状态下双签确认并使用;0-干预成功状态下双签确认放弃使用
                    sb.Append("<visitType>").Append("1").Append("</visitType>");
                    sb.Append("<reason>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Sqly00)).Append("</reason>");//接入单位用药行为描述
                    sb.Append("</SignConfirms>");
                }

                sb.Append("</root>");

                string msgHeader = GetHead("SignConfirm");
                string msgBody = sb.ToString();
                LogHelper.Info("医视通推送干预双签确认信息发送：msgHeader=" + MaskCertificate(msgHeader) + "\r\nmsgBody=" + msgBody);
                DateTime dtStart = DateTime.Now;
                string msg = web.Invoke("CallInterface", new[] { msgHeader, sb.ToString() }).ToString();
                LogHelper.Info("医视通推送干预双签确认信息返回：(耗时：" + (DateTime.Now - dtStart).TotalMilliseconds + "ms)" + msg);

                //解析返回结果
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(msg);
                XmlNode xmlnode = xmldoc.SelectSingleNode("root");
                string isSuccess = xmlnode.SelectSingleNode("isSuccess").InnerText;
                // A reply of "0" shows message/infos and returns false. SendDispPresForCheck
                // ignores this result.
                if (isSuccess == "0")
                {
                    string infos = xmlnode.SelectSingleNode("message/infos").InnerText;
                    MessageBox.Show(infos, "医视通推送干预双签确认信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }
            catch (ServiceException serverEx)
            {
                MessageBoxX.Show(serverEx.ErrMsg, serverEx.ErrInfo, "医视通推送干预双签确认信息", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "医视通推送干预双签确认信息", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// 打开医保审查登记
        /// </summary>
        public static void ShowYbjhscdj()
        {
            // Needs a selected patient with a visit number. Unlike the senders, this method does
            // not check open.
            if (SystemUtil.patient == null || String.IsNullOrEmpty(SystemUtil.patient.Ghh000))
            {
                MessageBox.Show("请选择病人！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The local url hides the static service url field, so building the address here
            // leaves that field unchanged.
            string url = url_ybjhscdj;
            // Each Replace swaps every occurrence of a placeholder word in the template for the
            // current value. A placeholder the template lacks is simply ignored, and a fresh GUID
            // fills the message-number placeholder.
            url = url.Replace("病人ID", ((Vw_ys_brxxb0DTO)SystemUtil.patient).Brid00.ToString());
            url = url.Replace("病人门诊号", SystemUtil.patient.Ghh000);
            url = url.Replace("医生工号", CommonUIUtil.GetCurUserContext().getBm_ygbm00_xkh000());
            url = url.Replace("组织机构代码", orgCode);
            url = url.Replace("院区代码", districtCode);
            url = url.Replace("消息号", Guid.NewGuid().ToString());
            LogHelper.Info("医保稽核审查登记url：" + url);
            // The finished URL goes to Process.Start, which hands it to the system's default
            // handler for that address.
            System.Diagnostics.Process.Start(url);
        }

        /// <summary>
        /// 获取处方的推荐剂量
        /// </summary>
        /// <param name="cfxxDTO"></param>
        /// <param name="cfmxList"></param>
        public static void GetDispPresForCalc(Ys_cfxxb0ExtDTO cfxxDTO, ArrayList cfmxList)
        {
            try
            {
                // The method does nothing when the interface is off, the prescription header is
                // null, or there are no details.
                if (open != "Y") return;
                if (cfxxDTO == null) return;
                if (cfmxList.Count == 0) return;
                
                Ys_cfmx00ExtDTO firstCfxxDTO = cfmxList[0] as Ys_cfmx00ExtDTO;

                StringBuilder sb = new StringBuilder();
                sb.Append("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                sb.Append("<root>");
                //患者信息
                sb.Append(GetPatientXml(cfxxDTO));
                //ICD信息
                sb.Append(GetIcdXml());
                //处方
                sb.Append("<prescribes>");
                sb.Append("<prescribe>");
                // Each request gets a new GUID keyId, so repeated requests for the same
                // prescription are told apart.
                sb.Append("<keyId>").Append(Guid.NewGuid().ToString()).Append("</keyId>");
                sb.Append("<visitNo>").Append(EscapeXml(((Ys_cfxxb0DTO)cfxxDTO).Ghh000)).Append("</visitNo>");
                sb.Append("<orgCode>").Append(orgCode).Append("</orgCode>");
                sb.Append("<patientId>").Append(EscapeXml(((Ys_cfxxb0DTO)cfxxDTO).Brid00)).Append("</patientId>");//病人ID
                sb.Append("<applyDept>").Append(EscapeXml(((Ys_cfxxb0DTO)cfxxDTO).Ghks00)).Append("</applyDept>");
                //处方明细
                sb.Append("<details>");
                foreach (Ys_cfmx00ExtDTO dto in cfmxList)
                {
                    sb.Append("<detail>");
                    sb.Append("<itemName>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Ypmc00)).Append("</itemName>");
                    sb.Append("<itemCode>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Ypnm00)).Append("</itemCode>");
                    sb.Append("<physicDosage>").Append(((Ys_cfmx00DTO)dto).Csl000).Append("</physicDosage>");
                    sb.Append("<physicDosageUnit>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Jldw00)).Append("</physicDosageUnit>");
                    sb.Append("<physicFreq>").Append(EscapeXml(dto.Pcmc00)).Append("</physicFreq>");
                    sb.Append("<physicDays>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Yysj00)).Append("</physicDays>");
                    sb.Append("<takePhysicMethodName>").Append(EscapeXml(dto.Ypyfmc)).Append("</takePhysicMethodName>");
                    sb.Append("<physicAmount>").Append(((Ys_cfmx00DTO)dto).Ypzsl0).Append("</physicAmount>");
                    sb.Append("<physicAmountUnit>").Append(EscapeXml(((Ys_cfmx00DTO)dto).Cfdw00)).Append("</physicAmountUnit>");
                    sb.Append("<dropNumber>").Append("").Append("</dropNumber>");//点滴次数
                    sb.Append("<dropNumberUnit>").Append("").Append("</dropNumberUnit>");//点滴次数单位
                    // Every detail is sent with isCurrent "0".
                    sb.Append("<isCurrent>").Append("0").Append("</isCurrent>");
                    sb.Append("</detail>");
                }
                sb.Append("</details>");
                sb.Append("</prescribe>");
                sb.Append("</prescribes>");
                sb.Append("</root>");

                string msgHeader = GetHead("GetDispPresForCalc");
                string msgBody = sb.ToString();
                LogHelper.Info("医视通推送获取处方的推荐剂量发送：msgHeader=" + MaskCertificate(msgHeader) + "\r\nmsgBody=" + msgBody);
                DateTime dtStart = DateTime.Now;
                string msg = web.Invoke("CallInterface", new[] { msgHeader, sb.ToString() }).ToString();
                LogHelper.Info("医视通推送获取处方的推荐剂量返回：(耗时：" + (DateTime.Now - dtStart).TotalMilliseconds + "ms)" + msg);

                // The reply is not parsed here. The raw text goes to FrmMessage_Yst2, which shows
                // it. There is no return value, and errors only produce a dialog.
                FrmMessage_Yst2 frm0 = new FrmMessage_Yst2(msg);
                frm0.ShowDialog();
            }
            catch (ServiceException serverEx)
            {
                MessageBoxX.Show(serverEx.ErrMsg, serverEx.ErrInfo, "医视通获取处方的推荐剂量", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "医视通获取处方的推荐剂量", MessageBoxIconX.Error);
            }
        }
    }
}
