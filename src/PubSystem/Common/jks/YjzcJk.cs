/*
 * Connects the doctor workstation to an external drug-use review service and decides whether the
 * workstation may go on. Init loads settings from a dictionary table into static fields and may
 * launch a local helper program with a new session id. Every public call does nothing and returns
 * true unless open is "Y", so Init must run first. outPrescription builds a JSON review request
 * from the current patient, visit, diagnosis and drug data, sends it through Post, and turns the
 * reply into a go/no-go answer, showing a dialog when the service asks for one. cancelPres,
 * yyjhzsLogout and viewDrugInstructionPopup send smaller JSON bodies the same way. Post sends the
 * JSON either straight to url plus the method name or, when jcpt is "Y", wrapped in a SOAP
 * envelope through PostJcpt.
 */
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Com.Obvivio.PubSystem.Common.jks
{
    /// <summary>
    /// All state is static and shared by the whole process. Until Init runs, every field holds its
    /// default (null or 0), so open != "Y" and each public call returns true at once.
    /// </summary>
    public class YjzcJk
    {
        /// <summary>
        /// 是否开启屹嘉智创合理用药 Y-开启 其他-不开启
        /// </summary>
        public static string open;

        /// <summary>
        /// 屹嘉智创合理用药接口地址
        /// </summary>
        public static string url;

        /// <summary>
        /// Sent as the appkey header on direct-mode requests only; PostJcpt does not send it.
        /// </summary>
        private static String appKey;

        /// <summary>
        /// Sent as the accessToken header on direct-mode requests only.
        /// </summary>
        private static String accessToken;

        /// <summary>
        /// First field of every JSON body built below, together with zoneCode.
        /// </summary>
        private static String hospitalCode;

        private static String zoneCode;

        /// <summary>
        /// 医药交互助手
        /// </summary>
        private static String clientPath;

        /// <summary>
        /// Init parses this from the dictionary and falls back to 60000 when the value is zero or
        /// cannot be parsed.
        /// </summary>
        public static int timeout;//超时时间

        /// <summary>
        /// Set only when the helper program is launched. yyjhzsLogout and viewDrugInstructionPopup
        /// return true without calling the service while it is null or empty.
        /// </summary>
        public static String sessionId;//医药交互助手会话ID

        /// <summary>
        /// When "Y", Post routes every call through PostJcpt instead of posting to url.
        /// </summary>
        private static string jcpt;
        /// <summary>
        /// Endpoint that receives the SOAP envelope built by PostJcpt.
        /// </summary>
        private static string jcpt_url;



        /// <summary>
        /// 初始化屹嘉智创合理用药
        /// </summary>
        /// <returns>true-继续执行医生工作站相关功能 false-不能继续执行医生工作站相关功能</returns>
        public static Boolean Init()
        {
            try
            {
                // Each dictionary row maps BH0000, the setting name such as open, url or appKey,
                // to MC0000, its value.
                string sql = "select BH0000,MC0000 from BM_TYZD00 where ZDMC00='屹嘉智创合理用药接口'";
                // With a hospital code, nvl(BH0001, code) = code accepts rows whose BH0001 equals
                // the code or is null. For code H1 the filter is nvl(BH0001,'H1')='H1'. Without a
                // code, only rows whose BH0001 is null or a single space match.
                if (SystemUtil.gsHospitalCode != null && SystemUtil.gsHospitalCode.Trim() != "")
                {
                    // Single quotes are doubled so the code stays inside the SQL string literal.
                    string hospCode = SystemUtil.gsHospitalCode.Trim().Replace("'", "''");
                    sql += " and nvl(BH0001,'" + hospCode + "')='" + hospCode + "'";
                }
                else
                {
                    sql += " and nvl(BH0001,' ')=' '";
                }
                System.Data.DataTable dt = Com.Obvivio.PubSystem.Common.sqlite.SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                Hashtable ht = new Hashtable();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // If two rows share a BH0000, the later row overwrites the earlier one.
                        ht[dr["BH0000"].ToString()] = dr["MC0000"].ToString();
                    }
                }
                // A missing key gives null from the Hashtable, and appending "" turns it into an
                // empty string, so none of these settings ends up null.
                open = ht["open"] + "";
                // False here means the feature is off. The later fields keep their previous
                // values.
                if (open != "Y")
                {
                    return false;
                }
                url = ht["url"] + "";
                appKey = ht["appKey"] + "";
                accessToken = ht["accessToken"] + "";
                hospitalCode = ht["hospitalCode"] + "";
                zoneCode = ht["zoneCode"] + "";
                clientPath = ht["clientPath"] + "";
                string timeoutstr = ht["timeout"] + "";
                // TryParse writes 0 on failure, so an empty or non-numeric setting and an explicit
                // 0 all take the default below.
                int.TryParse(timeoutstr, out timeout);
                if (timeout == 0)
                {
                    timeout = 60000;
                }
                jcpt = ht["jcpt"] + "";
                jcpt_url = ht["jcpt_url"] + "";



                // A failure to start the helper is only logged here and does not stop Init from
                // returning true.
                try
                {
                    //启动医药交互助手
                    if (!string.IsNullOrEmpty(clientPath) && File.Exists(clientPath))
                    {
                        // A new GUID on every Init. It is passed to the helper and later sent by
                        // yyjhzsLogout.
                        sessionId = Guid.NewGuid().ToString();//生成sessionId
                        // Folder part of the path. For C:\tool\app.exe it is C:\tool, and the data
                        // directory becomes C:\tool\AppData\ followed by the value from
                        // getBm_ygbm00_xkh000.
                        string path = clientPath.Substring(0, clientPath.LastIndexOf("\\"));

                        // Each argument is a quoted key=value pair. hospitalCode and zoneCode are
                        // passed here as fixed literals, not as the fields read above.
                        string urlparam = "\"hospitalCode=YY\" \"zoneCode=1\" \"employeeNo=" + CommonUIUtil.GetCurUserContext().getBm_ygbm00_xkh000() + "\" \"userNo=" + SystemUtil.userId + "\" \"userName=" + SystemUtil.userName + "\" \"deptNo=" + SystemUtil.deptId + "\" \"deptName=" + SystemUtil.deptName + "\"" + " \"--user-data-dir=" + path + "\\AppData\\" + CommonUIUtil.GetCurUserContext().getBm_ygbm00_xkh000() + "\" \"sessionId=" + sessionId + "\"";
                        Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("医药交互助手启动参数：  " + clientPath + " " + urlparam);
                        System.Diagnostics.Process.Start(clientPath, urlparam);
                    }
                }
                catch (Exception ex)
                {
                    Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("医药交互助手启动" + ex.Message);
                }


                return true;
            }
            catch (ServiceException sex)
            {
                // Any failure during setup turns the feature off, so later calls pass straight
                // through.
                open = "N";
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口_初始化异常：" + sex.ErrInfo + sex.ErrMsg);
                return false;
            }
            catch (Exception ex)
            {
                open = "N";
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口_初始化异常：" + ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// 外方发放接口
        /// </summary>
        /// <param name="cfxxDTO"></param>
        /// <param name="cfmxList"></param>
        /// <returns>true-继续执行医生工作站相关功能 false-不能继续执行医生工作站相关功能</returns>
        public static Boolean outPrescription(Ys_cfxxb0ExtDTO cfxxDTO, ArrayList cfmxList)
        {
            // Only three outcomes return false: a reply whose code is not "0", a dialog the user
            // closes without OK, and a manual-review dialog that is not confirmed. A failed
            // success flag and every exception end in true.
            try
            {
                //关闭，直接返回true
                if (open != "Y")
                {
                    return true;
                }


                // Becomes "1" only when Fbbh00 is 3; sent unquoted as a JSON number.
                string payType = "0";
                if (SystemUtil.patient.Fbbh00 == 3)
                {
                    payType = "1";//医保
                }

                DataTable dtZd = GetZd();
                // ZZDBZ0 splits the diagnosis rows: rows other than 2 are sent as diagnoses, and
                // rows equal to 2 only appear as syndromes nested under them.
                DataRow[] zds = dtZd.Select("ZZDBZ0<>'2'");//西医诊断
                DataRow[] trads = dtZd.Select("ZZDBZ0='2'");//中医诊断
                // Comma-joined drug ids that GetYpHt places directly into an SQL IN list.
                string ypnm00s = "";
                foreach (Ys_cfmx00ExtDTO dto in cfmxList)
                {
                    ypnm00s += dto.Ypnm00 + ",";
                }
                ypnm00s = ypnm00s.TrimEnd(',');
                Hashtable htYp = GetYpHt(ypnm00s);
                // The JSON is built by concatenation, so each field except the last in an object
                // must end with a comma, and every opening brace or bracket needs its matching
                // close.
                StringBuilder strContent = new StringBuilder();
                strContent.Append("{");
                strContent.Append("\"hospitalCode\": \"").Append(hospitalCode).Append("\",");
                strContent.Append("\"zoneCode\": \"").Append(zoneCode).Append("\",");
                strContent.Append("\"actionType\": 1,");
                strContent.Append("\"patientNo\": \"").Append(SystemUtil.patient.Brid00).Append("\",");
                strContent.Append("\"hisPatient\": {");
                strContent.Append("\"patientNo\": \"").Append(SystemUtil.patient.Brid00).Append("\",");
                strContent.Append("\"sex\": \"").Append(SystemUtil.patient.Brxb00).Append("\",");
                strContent.Append("\"name\": \"").Append(SystemUtil.patient.Brxm00).Append("\",");
                strContent.Append("\"idType\": \"1\",");
                strContent.Append("\"idNo\": \"").Append(SystemUtil.patient.Brzjbh).Append("\",");
                strContent.Append("\"birthWeight\": \"").Append(SystemUtil.patient.Brtz00).Append("\",");
                // Passing an empty time and formatting with a date-only pattern sends the birth
                // date without a time.
                strContent.Append("\"birthday\": \"").Append(CommonHandler.GetDateTime(SystemUtil.patient.Brcsrq, "").ToString("yyyy-MM-dd")).Append("\",");
                strContent.Append("\"nationGroup\": \"").Append(SystemUtil.patient.Brmz00).Append("\",");
                strContent.Append("\"nativePlace\": \"").Append(SystemUtil.patient.Jg0000).Append("\",");
                strContent.Append("\"race\": \"0\"");
                strContent.Append("},");
                strContent.Append("\"outPatient\": {");
                strContent.Append("\"name\":\"").Append(SystemUtil.patient.Brxm00).Append("\",");
                strContent.Append("\"eventNo\":\"").Append(SystemUtil.patient.Ghh000).Append("\",");

                // The visit date and time are loaded once from SF_BRXXB0 and stored back on
                // SystemUtil.dqghxx00, so later calls skip the query.
                if (SystemUtil.dqghxx00.Jzrq00 == null)
                {
                    string jzsql = "select JZRQ00,JZSJ00 from SF_BRXXB0 where GHID00=" + SystemUtil.dqghxx00.Ghid00;
                    DataTable jzdt = Com.Obvivio.PubSystem.Common.Data.OracleDataAccess.ExecuteDataSet(jzsql).Tables[0];
                    // Expects at least one row. With none, indexing throws and the generic catch
                    // shows the error and returns true.
                    SystemUtil.dqghxx00.Jzrq00 = jzdt.Rows[0]["JZRQ00"].ToString();
                    SystemUtil.dqghxx00.Jzsj00 = jzdt.Rows[0]["JZSJ00"].ToString();
                }
                strContent.Append("\"eventTime\":\"").Append(CommonHandler.GetDateTime(SystemUtil.dqghxx00.Jzrq00, SystemUtil.dqghxx00.Jzsj00).ToString("yyyy-MM-dd HH:mm:ss")).Append("\",");
                strContent.Append("\"deptNo\":\"").Append(SystemUtil.dqghxx00.Jzks00).Append("\",");
                strContent.Append("\"deptName\":\"").Append(SystemUtil.dqghxx00.Jzksmc).Append("\",");
                strContent.Append("\"docNo\":\"").Append(SystemUtil.dqghxx00.Jzys00).Append("\",");
                strContent.Append("\"docName\":\"").Append(SystemUtil.dqghxx00.Jzysxm).Append("\",");
                strContent.Append("\"payType\":").Append(payType).Append(",");
                strContent.Append("\"pregnancy\":\"").Append(SystemUtil.dqBSLXX.Sfyf00).Append("\",");
                // Gestation is sent in days. A note of "12+3" gives 7*12+3 = 87, and "12" gives
                // 84. The value is 0 when the patient is not pregnant, has no matching record, or
                // the note is empty.
                string sjzl = "";
                if (SystemUtil.dqBSLXX.Sfyf00 == "1")
                {
                    // Takes the BZ0000 note of the row named 孕妇 for this patient and registration.
                    ArrayList list = CommonHandler.getComboxList("BZ0000", "BZ0000", "BM_BRGMXX", "where brid00=" + SystemUtil.patient.Brid00 + " and ghid00=" + SystemUtil.patient.Ghid00 + " and mc0000='孕妇'");
                    if (list != null && list.Count > 0)
                    {
                        string bz = ((Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)list[0]).Name;
                        if (bz != "")
                        {
                            int t1 = 0, t2 = 0;
                            if (bz.Contains("+"))
                            {
                                // Convert.ToInt16 throws on non-numeric text, which sends control
                                // to the generic catch.
                                t2 = Convert.ToInt16(bz.Split('+')[1]);
                                t1 = Convert.ToInt16(bz.Split('+')[0]);
                                sjzl = (7 * t1 + t2) + "";
                            }
                            else
                            {
                                t1 = Convert.ToInt16(bz);
                                sjzl = (7 * t1) + "";
                            }
                        }
                        else
                        {
                            sjzl = "0";
                        }
                    }
                    else
                    {
                        sjzl = "0";
                    }
                }
                else
                {
                    sjzl = "0";
                }
                strContent.Append("\"timeOfPreg\":\"").Append(sjzl).Append("\",");
                strContent.Append("\"breastFeeding\":\"").Append(SystemUtil.dqBSLXX.Sfbr00).Append("\",");
                strContent.Append("\"age\":\"").Append(SystemUtil.patient.Brnl00).Append("\",");
                strContent.Append("\"weight\":\"").Append(SystemUtil.patient.Brtz00).Append("\",");
                strContent.Append("\"weightUnit\":\"kg\",");
                strContent.Append("\"address\":\"").Append(SystemUtil.patient.Brlxdz).Append("\",");
                strContent.Append("\"phoneNo\":\"").Append(SystemUtil.patient.Brdh00).Append("\",");
                // marital is "1" only for the exact text 已婚; every other value sends "0".
                strContent.Append("\"marital\":\"").Append(SystemUtil.patient.Brhyzk == "已婚" ? "1" : "0").Append("\",");
                strContent.Append("\"occupation\":\"").Append(SystemUtil.patient.Brzy00).Append("\",");
                // medCardType is "1" only when Fbbh00 is 1.
                strContent.Append("\"medCardType\":\"").Append(SystemUtil.patient.Fbbh00 == 1 ? "1" : "0").Append("\",");
                strContent.Append("\"medCardNo\":\"").Append(SystemUtil.patient.Ickh00).Append("\",");
                // Any registration category name containing 急 marks the visit as emergency.
                // recipeSource below uses the same test.
                strContent.Append("\"visitType\":\"").Append(SystemUtil.dqghxx00.Ghlbmc.Contains("急") ? "1" : "0").Append("\",");//门诊急诊类型
                strContent.Append("\"temperature\":\"").Append(SystemUtil.dqghxx00.Tw0000).Append("\",");//体温
                // Sends "1" when Ywgm00 is null or empty and "2" otherwise.
                strContent.Append("\"hasDrugAllergy\":\"").Append(string.IsNullOrEmpty(SystemUtil.dqghxx00.Ywgm00) ? "1" : "2").Append("\",");
                strContent.Append("\"allergyDrug\":\"").Append(SystemUtil.dqghxx00.Ywgm00).Append("\",");
                strContent.Append("\"feeRegister\":\"").Append(SystemUtil.dqghxx00.Ghf000).Append("\"");
                strContent.Append("},");
                strContent.Append("\"diagnoseInfo\": [");
                // Counts elements so that a comma follows every element except the last. The same
                // variable is reset and reused for the drug items.
                int index = 0;
                foreach (DataRow dr in zds)
                {
                    strContent.Append("{");
                    strContent.Append("\"diagDeptNo\":\"").Append(SystemUtil.deptId).Append("\",");
                    strContent.Append("\"diagDeptName\":\"").Append(SystemUtil.deptName).Append("\",");
                    strContent.Append("\"diagDocNo\":\"").Append(SystemUtil.userId).Append("\",");
                    strContent.Append("\"diagDocName\":\"").Append(SystemUtil.userName).Append("\",");//诊断医生姓名
                    strContent.Append("\"diagDate\":\"").Append(CommonHandler.GetDateTime(dr["ZDRQ00"] + "", dr["ZDSJ00"] + "").ToString("yyyy-MM-dd HH:mm:ss")).Append("\",");
                    // diagCategory is "0" only when ZZDBZ0 is 3.
                    strContent.Append("\"diagCategory\":\"").Append(dr["ZZDBZ0"].ToString() == "3" ? "0" : "1").Append("\",");//门诊诊断类型 1-西医；0-中医
                    strContent.Append("\"diagType\":\"101\",");
                    strContent.Append("\"diagName\":\"").Append(dr["ZDMC00"]).Append("\",");
                    strContent.Append("\"diagCode\":\"").Append(dr["ICD900"]).Append("\",");
                    // diagCodeType is "0" when SFXYZD is 1 and "1" otherwise.
                    strContent.Append("\"diagCodeType\":\"").Append(dr["SFXYZD"].ToString() == "1" ? "0" : "1").Append("\",");//码类别 0：ICD10，1：其他
                    strContent.Append("\"syndrome\":[");
                    // Only diagnoses with ZZDBZ0 equal to 1 carry syndromes, and each of them gets
                    // every row in trads. All other diagnoses send an empty array.
                    if (dr["ZZDBZ0"].ToString() == "1")
                    {
                        int index2 = 0;
                        foreach (DataRow tdr in trads)
                        {
                            strContent.Append("{");
                            strContent.Append("\"syndromeName\":\"").Append(tdr["ZDMC00"]).Append("\",");
                            strContent.Append("\"syndromeCode\":\"").Append(tdr["ICD900"]).Append("\"");
                            strContent.Append("}");
                            if (index2 < trads.Length - 1)
                            {
                                strContent.Append(",");
                            }
                            index2 += 1;
                        }
                    }
                    strContent.Append("]");
                    strContent.Append("}");
                    if (index < zds.Length - 1)
                    {
                        strContent.Append(",");
                    }
                    index += 1;
                }
                strContent.Append("],");//诊断项结束
                // The prescription is sent as a one-element array.
                strContent.Append("\"prescriptionInfo\": [{");
                strContent.Append("\"recipeNo\":\"").Append(cfxxDTO.Cflsh0).Append("\",");
                strContent.Append("\"recipeSource\":\"").Append(SystemUtil.dqghxx00.Ghlbmc.Contains("急") ? "1" : "0").Append("\",");//处方来源
                // Prescriptions whose Ypczfl is 1 or 2 are sent as type 3; all others send Ypdlbh
                // unchanged. drugType below uses the same rule.
                strContent.Append("\"recipeType\":\"").Append((cfxxDTO.Ypczfl == "1" || cfxxDTO.Ypczfl == "2") ? "3" : (cfxxDTO.Ypdlbh)).Append("\",");//草药处方类型时传3
                strContent.Append("\"deptNo\":\"").Append(SystemUtil.deptId).Append("\",");
                strContent.Append("\"deptName\":\"").Append(SystemUtil.deptName).Append("\",");
                strContent.Append("\"recipeDocNo\":\"").Append(SystemUtil.userId).Append("\",");
                strContent.Append("\"recipeDocName\":\"").Append(SystemUtil.userName).Append("\",");
                strContent.Append("\"recipeTime\":\"").Append(CommonHandler.GetDateTime(cfxxDTO.Srrq00, cfxxDTO.Srsj00 ?? "").ToString("yyyy-MM-dd HH:mm:ss")).Append("\",");
                // Money values are multiplied by 100, so a total of 12.5 is sent as 1250.
                strContent.Append("\"recipeFeeTotal\":\"").Append(cfxxDTO.Cfzje0 * 100).Append("\",");
                if (cfxxDTO.Ypdlbh == "2")
                {
                    // Added only when Ypdlbh is 2: the scaled total divided by the packet count,
                    // rounded to two places. A total of 30 over 3 packets gives 1000.
                    // herbPacketCount is sent in every case and closes the object without a
                    // trailing comma.
                    strContent.Append("\"herbUnitPrice\":\"").Append(Math.Round(Convert.ToDouble((cfxxDTO.Cfzje0 * 100) / cfxxDTO.Zyts00), 2)).Append("\",");//草药每帖单价
                }
                strContent.Append("\"herbPacketCount\":\"").Append(cfxxDTO.Zyts00).Append("\"");
                strContent.Append("}");
                strContent.Append("],");
                strContent.Append("\"outPrescriptionItem\": [");

                index = 0;
                foreach (Ys_cfmx00ExtDTO dto in cfmxList)
                {
                    // This value is sent as feeType, not as medicareType. It stays "0" when Fbbh00
                    // is 1; otherwise Yblb00 "4" maps to "1", "5" to "2", and anything else to
                    // "3".
                    string medicareType = "0";
                    if (SystemUtil.patient.Fbbh00 != 1)
                    {
                        if (dto.Yblb00 == "4")
                        {
                            medicareType = "1";
                        }
                        else if (dto.Yblb00 == "5")
                        {
                            medicareType = "2";
                        }
                        else
                        {
                            medicareType = "3";
                        }
                    }

                    // GetYpHt keys are Int64 values, so a row is found only when dto.Ypnm00 boxes
                    // to an equal value of the same type. A null result makes the ypdr indexers
                    // below throw into the generic catch.
                    DataRow ypdr = (DataRow)htYp[dto.Ypnm00];

                    strContent.Append("{");
                    strContent.Append("\"recipeItemNo\":\"").Append(dto.Cfid00).Append("\",");
                    strContent.Append("\"recipeNo\":\"").Append(dto.Cflsh0).Append("\",");
                    strContent.Append("\"drugPurpose\":\"").Append((dto.Yyzf00 ?? "").Replace("\\", "\\\\")).Append("\","); //药物作用
                    strContent.Append("\"groupNo\":\"").Append(dto.Zb0000).Append("\",");
                    strContent.Append("\"drugCode\":\"").Append(dto.Ypnm00).Append("\",");
                    strContent.Append("\"itemCode\":\"").Append(ypdr["YBXMBH"]).Append("\",");//医保项目编码
                    strContent.Append("\"approvalNum\":\"").Append(ypdr["PZWH00"]).Append("\",");
                    strContent.Append("\"drugName\":\"").Append(dto.Ypmc00).Append("\",");
                    strContent.Append("\"manufacturerName\":\"").Append(ypdr["SCCJZW"]).Append("\",");
                    strContent.Append("\"drugType\":\"").Append((cfxxDTO.Ypczfl == "1" || cfxxDTO.Ypczfl == "2") ? "3" : (cfxxDTO.Ypdlbh)).Append("\",");//草药处方类型时传3
                    strContent.Append("\"antibacterialFlag\":\"").Append(ypdr["KSSJB0"]).Append("\",");//抗生素标识
                    strContent.Append("\"essentialFlag\":\"").Append(ypdr["YPXZ00"]).Append("\","); //基本药物
                    strContent.Append("\"drugDose\":\"").Append(dto.Csl000).Append("\",");
                    strContent.Append("\"drugDoseUnitName\":\"").Append(dto.Jldw00).Append("\",");
                    strContent.Append("\"drugAdminRoute\":\"").Append(dto.Ypyfmc).Append("\",");
                    // When Ypdlbh is "0" the frequency text comes from Pcmc00; otherwise it is
                    // built as 每日N次 from the daily count Zymrcs.
                    strContent.Append("\"drugUsingFreq\":\"").Append(cfxxDTO.Ypdlbh == "0" ? dto.Pcmc00 : ("每日" + cfxxDTO.Zymrcs + "次")).Append("\",");
                    strContent.Append("\"drugUsingAim\":\"").Append((dto.Yyzf00 ?? "").Replace("\\", "\\\\")).Append("\",");
                    strContent.Append("\"duration\":\"").Append(dto.Yysj00 + dto.Yysjdw).Append("\",");
                    strContent.Append("\"preparation\":\"").Append(string.Concat(ypdr["JXMC00"]).ToString().Replace("\\", "\\\\")).Append("\",");
                    strContent.Append("\"specifications\":\"").Append(dto.Ypgg00).Append("\",");
                    strContent.Append("\"contentUnit\":\"").Append(ypdr["JLDW00"]).Append("\",");
                    strContent.Append("\"contentSpec\":\"").Append(ypdr["ZJJL2J"]).Append("\",");


                    // Pack size is M2J000 divided by ZJJL2J, rounded to two places; 20 over 10
                    // gives 2.
                    strContent.Append("\"packSpec\":\"").Append(Math.Round(Convert.ToDouble(ypdr["M2J000"]) / Convert.ToDouble(ypdr["ZJJL2J"]), 2)).Append("\",");

                    strContent.Append("\"packSpecUnit\":\"").Append(ypdr["ZJJLDW"]).Append("\",");
                    strContent.Append("\"unitPrice\":\"").Append(dto.Lsdj00 * 100).Append("\",");
                    strContent.Append("\"despensingNum\":\"").Append(dto.Ypzsl0).Append("\",");
                    strContent.Append("\"packUnit\":\"").Append(dto.Cfdw00).Append("\",");
                    strContent.Append("\"countUnit\":\"").Append(ypdr["KCDW00"]).Append("\",");
                    strContent.Append("\"drugNum\":\"").Append(dto.Ypzsl0).Append("\",");
                    strContent.Append("\"drugNumUnit\":\"").Append(dto.Cfdw00).Append("\",");
                    // Line amount in scaled units: unit price × quantity × 100, so 2.5 × 4 gives
                    // 1000.
                    strContent.Append("\"feeTotal\":\"").Append(Math.Round(Convert.ToDouble(dto.Lsdj00 * dto.Ypzsl0 * 100), 2)).Append("\",");  //项目金额
                    strContent.Append("\"pharmacyNo\":\"").Append(cfxxDTO.Yfbmbh).Append("\",");
                    strContent.Append("\"pharmacyName\":\"").Append(cfxxDTO.Yfbmmc).Append("\",");
                    strContent.Append("\"specialPrompt\":\"").Append(dto.Xmyfmc).Append("\",");
                    strContent.Append("\"drugSource\":\"").Append(dto.Sfzby0 == "Y" ? "2" : "1").Append("\",");
                    // The JSON field medicareType comes from Zfbl00: "0" below 1, otherwise "2".
                    strContent.Append("\"medicareType\":\"").Append(dto.Zfbl00 < 1 ? "0" : "2").Append("\",");
                    strContent.Append("\"feeType\":\"").Append(medicareType).Append("\"");
                    strContent.Append("}");
                    if (index < cfmxList.Count - 1)
                    {
                        strContent.Append(",");
                    }
                    index += 1;
                }
                strContent.Append("]");
                strContent.Append("}");

                // Before sending, removes any rows already stored for this prescription number
                // from YS_HLYYCF. The number has its quotes doubled to stay inside the literal.
                string sql = "delete from YS_HLYYCF where CFLSH0='" + (cfxxDTO.Cflsh0 + "").Replace("'", "''") + "'";
                Com.Obvivio.PubSystem.Common.Data.OracleDataAccess.ExecuteNoneQuery(sql);//清除之前没发送的处置

                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口发送：" + strContent);
                DateTime dt = DateTime.Now;
                string retStr = Post("outPrescription", strContent.ToString());
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口返回(耗时" + (DateTime.Now - dt).TotalMilliseconds + "ms)：" + retStr);
                // The cast expects a JSON object; any other reply throws into the generic catch.
                JObject jo = (JObject)JsonConvert.DeserializeObject(retStr);
                // A JSON true becomes the string "True" here. Any other success value lets the
                // workstation continue, while a code other than "0" blocks it.
                if (jo["success"] + "" != "True")
                {
                    Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口返回错误success=" + jo["success"]);
                    return true;
                }
                else if (jo["code"] + "" != "0")
                {
                    Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口返回错误code=" + jo["code"]);
                    return false;
                }
                else
                {
                    // sysApproveState "1" passes at once. "2" opens the manual-review form for
                    // this prescription number, and OK continues. Any other value shows the full
                    // reply in YjzcJkForm; OK there falls through to the final return true.
                    string result = jo["sysApproveState"] + "";
                    if (result == "1")
                    {
                        return true;
                    }
                    else if (result == "2")
                    {
                        Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("sysApproveState=2进入人工审核");
                        YjzcJkForm2 tfrm = new YjzcJkForm2(cfxxDTO.Cflsh0);
                        DialogResult dr2 = tfrm.ShowDialog();
                        if (dr2 != DialogResult.OK)
                        {
                            return false;
                        }
                        return true;
                    }
                    else
                    {
                        YjzcJkForm frm = new YjzcJkForm(retStr);
                        DialogResult dr = frm.ShowDialog();
                        if (dr != DialogResult.OK)
                        {
                            return false;
                        }
                    }

                }

            }
            catch (ServiceException sex)
            {
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口异常：" + sex.ErrInfo + sex.ErrMsg);
                // After the message box, control falls through to return true, so the error does
                // not block the workstation.
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "屹嘉智创合理用药接口", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口异常：" + ex.Message + ex.ToString());
                MessageBoxX.Show(ex.Message, ex.ToString(), "屹嘉智创合理用药接口", MessageBoxIconX.Error);
            }
            return true;
        }

        /// <summary>
        /// 外方撤销发放接口
        /// </summary>
        /// <param name="cflsh0"></param>
        /// <returns>true-继续执行医生工作站相关功能 false-不能继续执行医生工作站相关功能</returns>
        public static Boolean cancelPres(string cflsh0)
        {
            // Follows the same reply rules as outPrescription: success not "True" returns true,
            // code not "0" returns false, and everything else, including exceptions, returns true.
            try
            {
                //关闭，直接返回true
                if (open != "Y")
                {
                    return true;
                }

                StringBuilder strContent = new StringBuilder();
                strContent.Append("{");
                strContent.Append("\"hospitalCode\": \"").Append(hospitalCode).Append("\",");
                strContent.Append("\"zoneCode\": \"").Append(zoneCode).Append("\",");
                strContent.Append("\"recipeNo\": \"").Append(cflsh0).Append("\",");
                // Sends a fixed recipeFlag of 10 and an operateType of 0.
                strContent.Append("\"recipeFlag\": \"10\",");//处方状态(如被审核、失败、取消等情况下传10)
                strContent.Append("\"operateType\": 0");
                strContent.Append("}");
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药撤销处方接口发送：" + strContent);
                DateTime dt = DateTime.Now;
                string retStr = Post("cancelPres", strContent.ToString());
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口返回(耗时" + (DateTime.Now - dt).TotalMilliseconds + "ms)：" + retStr);
                JObject jo = (JObject)JsonConvert.DeserializeObject(retStr);
                if (jo["success"] + "" != "True")
                {
                    Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口返回错误success=" + jo["success"]);
                    return true;
                }
                else if (jo["code"] + "" != "0")
                {
                    Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口返回错误code=" + jo["code"]);
                    return false;
                }
            }
            catch (ServiceException sex)
            {
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药撤销处方接口异常：" + sex.ErrInfo + sex.ErrMsg);
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "屹嘉智创合理用药撤销处方接口", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药撤销处方接口异常：" + ex.Message + ex.ToString());
                MessageBoxX.Show(ex.Message, ex.ToString(), "屹嘉智创合理用药撤销处方接口", MessageBoxIconX.Error);
            }
            return true;
        }

        /// <summary>
        /// 医药交互助手退出
        /// </summary>
        /// <returns>true-继续执行医生工作站相关功能 false-不能继续执行医生工作站相关功能</returns>
        public static Boolean yyjhzsLogout()
        {
            // Unlike cancelPres, a failed success flag here returns false as well as a nonzero
            // code.
            try
            {
                //关闭，直接返回true
                if (open != "Y")
                {
                    return true;
                }
                // An empty session id means Init never launched the helper, so there is nothing to
                // log out.
                if (string.IsNullOrEmpty(sessionId))
                {
                    return true;
                }
                StringBuilder strContent = new StringBuilder();
                strContent.Append("{");
                strContent.Append("\"hospitalCode\": \"").Append(hospitalCode).Append("\",");
                strContent.Append("\"zoneCode\": \"").Append(zoneCode).Append("\",");
                strContent.Append("\"sessionId\": \"").Append(sessionId).Append("\"");
                strContent.Append("}");
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药医药交互助手退出接口发送：" + strContent);
                DateTime dt = DateTime.Now;
                string retStr = Post("yyjhzsLogout", strContent.ToString());
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药医药交互助手退出接口返回(耗时" + (DateTime.Now - dt).TotalMilliseconds + "ms)：" + retStr);
                JObject jo = (JObject)JsonConvert.DeserializeObject(retStr);
                if (jo["success"] + "" != "True")
                {
                    Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口返回错误success=" + jo["success"]);
                    return false;
                }
                else if (jo["code"] + "" != "0")
                {
                    Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口返回错误code=" + jo["code"]);
                    return false;
                }
            }
            catch (ServiceException sex)
            {
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药医药交互助手退出接口异常：" + sex.ErrInfo + sex.ErrMsg);
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "屹嘉智创合理用药医药交互助手退出接口", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药医药交互助手退出接口异常：" + ex.Message + ex.ToString());
                MessageBoxX.Show(ex.Message, ex.ToString(), "屹嘉智创合理用药医药交互助手退出接口", MessageBoxIconX.Error);
            }
            return true;
        }

        /// <summary>
        /// 查看药品说明书接口
        /// </summary>
        /// <param name="drugCode"></param>
        /// <returns>true-继续执行医生工作站相关功能 false-不能继续执行医生工作站相关功能</returns>
        public static Boolean viewDrugInstructionPopup(string drugCode)
        {
            // Sends the HIS drug code with the current user's id and name. Either error flag in
            // the reply returns false, and exceptions return true after a message box.
            try
            {
                //关闭，直接返回true
                if (open != "Y")
                {
                    return true;
                }
                if (string.IsNullOrEmpty(sessionId))
                {
                    return true;
                }

                StringBuilder strContent = new StringBuilder();
                strContent.Append("{");
                strContent.Append("\"hospitalCode\": \"").Append(hospitalCode).Append("\",");
                strContent.Append("\"zoneCode\": \"").Append(zoneCode).Append("\",");
                strContent.Append("\"drugCode\": \"").Append(drugCode).Append("\",");//药品编码-HIS内部编码（非智创药品编码）
                strContent.Append("\"userNo\": \"").Append(SystemUtil.userId).Append("\",");//操作人工号
                strContent.Append("\"userName\": \"").Append(SystemUtil.userName).Append("\"");
                strContent.Append("}");
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药查看药品说明书接口（弹窗）接口发送：" + strContent);
                DateTime dt = DateTime.Now;
                string retStr = Post("viewDrugInstructionPopup", strContent.ToString());
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药查看药品说明书接口（弹窗）接口返回(耗时" + (DateTime.Now - dt).TotalMilliseconds + "ms)：" + retStr);
                JObject jo = (JObject)JsonConvert.DeserializeObject(retStr);
                if (jo["success"] + "" != "True")
                {
                    Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药查看药品说明书接口（弹窗）接口返回错误success=" + jo["success"]);
                    return false;
                }
                else if (jo["code"] + "" != "0")
                {
                    Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药查看药品说明书接口（弹窗）接口返回错误code=" + jo["code"]);
                    return false;
                }
            }
            catch (ServiceException sex)
            {
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药查看药品说明书接口（弹窗）接口异常：" + sex.ErrInfo + sex.ErrMsg);
                MessageBoxX.Show(sex.ErrMsg, sex.ErrInfo, "屹嘉智创合理用药查看药品说明书接口（弹窗）接口", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药查看药品说明书接口（弹窗）接口异常：" + ex.Message + ex.ToString());
                MessageBoxX.Show(ex.Message, ex.ToString(), "屹嘉智创合理用药查看药品说明书接口（弹窗）接口", MessageBoxIconX.Error);
            }
            return true;
        }

        /// <summary>
        /// Returns one DataRow per drug from bm_yd0000, keyed by YPNM00 as Int64. The row adds
        /// manufacturer and dosage-form names from lookup subqueries and keeps YPXZ00 only as "1"
        /// or "2", mapping any other value to "0". YBXMBH is the first mapping from BM_YBSFDY, or
        /// GJBZBM when there is none. Hashtable.Add throws if an id repeats.
        /// </summary>
        private static Hashtable GetYpHt(string ypnm00s)
        {
            string sql = "  select a.ypnm00,a.sccjbh,(SELECT sccjzw FROM bm_ypsccj WHERE sccjbh=a.sccjbh) sccjzw,(SELECT JXMC00 FROM BM_YPJX00 WHERE LBBH00=a.LBBH00 AND JXBH00=a.JXBH00) JXMC00,";
            sql += "A.KSSJB0,A.JLDW00,A.PZWH00,A.JBYYML,A.ZJJLDW,A.ZJJL2J,A.M2J000,A.KCDW00,decode(A.YPXZ00,'1','1','2','2','0') YPXZ00,";
            sql += "nvl((select YBXMBH from BM_YBSFDY X where X.SFYP00='Y' and X.SFXMID=A.YPNM00 and rownum=1),A.GJBZBM) YBXMBH";
            // The ids are inserted unquoted, so each must be numeric.
            sql += " from bm_yd0000 a where a.ypnm00 in (" + ypnm00s + ")";
            DataTable dt = Com.Obvivio.PubSystem.Common.sqlite.SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
            Hashtable ht = new Hashtable();
            foreach (DataRow dr in dt.Rows)
            {
                ht.Add(Convert.ToInt64(dr["YPNM00"]), dr);
            }
            return ht;
        }

        /// <summary>
        /// Returns every diagnosis row stored for the current registration id; outPrescription
        /// splits them by ZZDBZ0.
        /// </summary>
        private static DataTable GetZd()
        {
            string sql = "select * from YS_BRZDXX where GHID00=" + SystemUtil.dqghxx00.Ghid00;
            DataTable dt = Com.Obvivio.PubSystem.Common.sqlite.SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
            return dt;
        }

        /// <summary>
        /// Returns the reply body as a string: the raw JSON in direct mode, or the Message
        /// element's text through PostJcpt. Callers parse both the same way.
        /// </summary>
        public static string Post(string method, string strContent)
        {
            if (jcpt == "Y")
            {
                return PostJcpt(method, strContent);
            }
            else
            {
                string strURL = url;
                if (!strURL.EndsWith("/"))
                {
                    // A base of api/ or api ends up as api/outPrescription for method
                    // outPrescription.
                    strURL += "/";
                }
                strURL += method;
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口url：" + strURL);
                HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create(strURL);
                myReq.Method = "POST";  //数据提交类型
                myReq.ContentType = "application/json";  //设置ContentType为application/json
                // Direct mode authenticates with these two headers only.
                myReq.Headers.Set("appkey", appKey);
                myReq.Headers.Set("accessToken", accessToken);
                using (StreamWriter sw = new StreamWriter(myReq.GetRequestStream()))
                {
                    sw.Write(strContent);
                    sw.Close();
                }
                // GetResponse throws a WebException for error status codes; the callers' generic
                // catch shows it and returns true.
                HttpWebResponse result = (HttpWebResponse)myReq.GetResponse();
                String encoding = result.ContentEncoding;
                // Reads the reply as UTF-8 when the response has no Content-Encoding value.
                if (encoding == null || encoding.Length < 1)
                {
                    encoding = "UTF-8"; //默认编码 
                }
                StreamReader reader = new StreamReader(result.GetResponseStream(), Encoding.GetEncoding(encoding));
                string strRet = reader.ReadToEnd();
                return strRet;
            }
        }

        /// <summary>
        /// Wraps the JSON in CDATA inside a ServiceApply request whose messageName is the method.
        /// It then walks Body, ServiceApplyResponse and ServiceApplyResult by their prefixed names,
        /// so the reply must use the same soapenv and esb prefixes; otherwise an element is null
        /// and the next lookup throws.
        /// </summary>
        public static string PostJcpt(string method, string strContent)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:esb=\"http://esb.example/\">");
            sb.Append("<soapenv:Header/>");
            sb.Append("<soapenv:Body>");
            sb.Append("<esb:ServiceApply>");
            sb.Append("<esb:messageName>" + method + "</esb:messageName>");
            sb.Append("<esb:messageContent>");
            // CDATA lets the JSON's quotes and braces pass without XML escaping.
            sb.Append("<![CDATA[" + strContent + "]]>");
            sb.Append("</esb:messageContent>");
            sb.Append("<esb:messageType>JSON</esb:messageType>");
            sb.Append("<esb:targetMessageName></esb:targetMessageName>");
            sb.Append("<esb:systemName>C010201</esb:systemName>");
            sb.Append("<esb:publicKey></esb:publicKey>");
            sb.Append("</esb:ServiceApply>");
            sb.Append("</soapenv:Body>");
            sb.Append("</soapenv:Envelope>");
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口集成平台url：" + jcpt_url);
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口集成平台报文发送：" + sb);
            HttpWebRequest myReq = (HttpWebRequest)WebRequest.Create(jcpt_url);
            myReq.Method = "POST";  //数据提交类型
            myReq.ContentType = "application/soap+xml; charset=utf-8";//设置ContentType
            using (StreamWriter sw = new StreamWriter(myReq.GetRequestStream()))
            {
                sw.Write(sb);
                sw.Close();
            }
            HttpWebResponse result = (HttpWebResponse)myReq.GetResponse();
            String encoding = result.ContentEncoding;
            if (encoding == null || encoding.Length < 1)
            {
                encoding = "UTF-8"; //默认编码 
            }
            StreamReader reader = new StreamReader(result.GetResponseStream(), Encoding.GetEncoding(encoding));
            string strRet = reader.ReadToEnd();
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("屹嘉智创合理用药接口集成平台返回：" + strRet);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(strRet);
            XmlElement Body = doc.DocumentElement["soapenv:Body"];
            XmlElement ServiceApplyResponse = Body["esb:ServiceApplyResponse"];
            XmlElement ServiceApplyResult = ServiceApplyResponse["esb:ServiceApplyResult"];
            string Code = ServiceApplyResult["esb:Code"].InnerText;
            string Message = ServiceApplyResult["esb:Message"].InnerText;
            // Only Code "1" counts as success, and Message then carries the service's JSON reply.
            if (Code != "1")
            {
                // This exception reaches the callers' generic catch, which shows the message and,
                // as for other failures, returns true.
                throw new Exception("屹嘉智创合理用药接口集成平台异常：" + Message);
            }
            return Message;
        }

    }
}
