/*
 * Runs a credit-pay workflow that moves between back-end services, two native DLLs and a local
 * database. CreditPay reads the patient's status XML through SF_SF_CreditPay_BRXX00. Depending on
 * the flags in that XML, it then sends CreditPay_001, 002 and 003 calls through Request. Request
 * builds a Request XML and turns it into DLL input through SP_SF_CreditPay_Request. It then calls
 * the native business_handle, parses the JSON output and records the result through Return, which
 * uses SP_SF_CreditPay_Return. SweepFace authorizes once through the static isAuthorization flag,
 * calls business_handle2 and maps the returned card number to a local card row. The helper methods
 * rethrow errors, and only CreditPay and SweepFace catch them and show a message.
 */
using System;
using System.Data;
using System.Xml;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using com.obvivio.his.model.common;
using com.obvivio.his.model.emr.ext;

using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Com.Obvivio.PubSystem.Common.jks
{
    /// <summary>
    /// All members are static, so isAuthorization is shared by every caller in the process, and
    /// each request is built anew from the DTO and SystemUtil values.
    /// </summary>
    public class Xyfjk
    {
        /// <summary>
        /// 是否完成授权
        /// </summary>
        public static bool isAuthorization = false;
        //医院接口
        [DllImport("yl_sieafstandard.dll", EntryPoint = "business_handle", CallingConvention = CallingConvention.StdCall)]
        public static extern int business_handle(StringBuilder inpuvalue, int outputlen, StringBuilder outputdata, StringBuilder errmsg);
        //扫脸接口
        [DllImport("sieafstandard.dll", EntryPoint = "authorization", CallingConvention = CallingConvention.StdCall)]
        public static extern int authorization(string user, string pwd, StringBuilder errmsg);
        /// <summary>
        /// Same native entry point name as business_handle but in a different DLL; callers pass
        /// 20000 as outputlen, matching the capacity they give outputdata.
        /// </summary>
        [DllImport("sieafstandard.dll", EntryPoint = "business_handle", CallingConvention = CallingConvention.StdCall)]
        public static extern int business_handle2(StringBuilder inpuvalue, int outputlen, StringBuilder outputdata, StringBuilder errmsg);

        /// <summary>
        /// 收费医保支付
        /// </summary>
        /// <param name="dqghxx00"></param>
        public static void CreditPay(Vw_ys_yxgh00ExtDTO dqghxx00, bool isTs)
        {
            // Exceptions from any step, including the service helpers, land in the two catch
            // blocks below, so CreditPay never throws to its caller.
            try
            {
                // Any value other than "Y" makes the call a silent no-op, with no message even
                // when isTs is true.
                if (SystemUtil.GetSystemParameter("YS_XYFJK") != "Y")
                {
                    return;
                }

                //1、查询病人信息判断是否开通及是否处于特别监管病人
                string PJKFHBW = SF_SF_CreditPay_BRXX00(dqghxx00);
                XmlDocument XmlDoc = new XmlDocument();
                // If no PHSFHBW came back, PJKFHBW is "" and LoadXml throws an XmlException, which
                // the generic catch reports.
                XmlDoc.LoadXml(PJKFHBW);
                // A missing Return root or missing child node yields null, and the InnerText reads
                // then throw NullReferenceException, also caught below.
                XmlNode XmlNodeCode = XmlDoc.SelectSingleNode("Return");
                string CreditOpen = XmlNodeCode.SelectSingleNode("CreditOpen").InnerText;//是否开通
                string CreditState = XmlNodeCode.SelectSingleNode("CreditState").InnerText;//是否处于特别监管
                string YbghState = XmlNodeCode.SelectSingleNode("YbghState").InnerText;//刷脸挂号生成医保数据标识
                string JssqState = XmlNodeCode.SelectSingleNode("JssqState").InnerText;//预结算生成医保数据标识
                // Only the exact string "1" counts as open; empty or any other value ends the flow
                // here.
                if (CreditOpen != "1")
                {
                    if (isTs)
                    {
                        MessageBox.Show("非信用付病人！", "提示",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }

                //2、处于特别监管向医院端查询病人是否为医保病人
                JObject jobjPatient = null;
                // The external check is made only under special supervision; otherwise jobjPatient
                // stays null and the flow continues without a zfbUserId.
                if (CreditState == "1")
                {
                    // Request for CreditPay_001 also records the answer through Return before this
                    // method checks it.
                    jobjPatient = Request("CreditPay_001", dqghxx00, null);
                    // Only an explicit "0" rejects; if isMedicalCredit is absent, the cast yields
                    // null, which is not "0", so the flow continues. A missing data object throws
                    // instead.
                    if (jobjPatient == null || ((string)jobjPatient["data"]["isMedicalCredit"]) == "0")
                    {
                        if (isTs)
                        {
                            MessageBox.Show("非信用付病人！", "提示",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        return;
                    }
                }
                // jobjPatient is only set when CreditState is "1"; otherwise there is no zfbUserId.
                string isMedicalCredit = jobjPatient == null ? null : (string)jobjPatient["data"]["isMedicalCredit"];
                string zfbUserId = jobjPatient == null ? null : (string)jobjPatient["data"]["zfbUserId"];

                //3、判断是否挂号登记刷脸生成，是向医院端发送生成医保挂号数据
                if (YbghState == "1")
                {
                    // The returned JSON is ignored; a flag of "0" throws inside Request and skips
                    // step 4.
                    Request("CreditPay_002", dqghxx00, null);
                }
                //4、判断是否预结算生成，是向医院端发送生成医保结算数据
                if (JssqState == "1")
                {
                    // zfbUserId is null when CreditState was not "1"; Append(null) adds nothing,
                    // so the zfbUserId element goes out empty.
                    Request("CreditPay_003", dqghxx00, zfbUserId);
                }

                // Shown after steps 3 and 4 finish, even when neither YbghState nor JssqState was
                // "1".
                if (isTs)
                {
                    MessageBox.Show("信用付操作成功！", "提示",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (ServiceException se)
            {
                // Both catches log; the message box appears only when isTs is true, so silent
                // callers learn of a failure only from the log.
                LogHelper.Info(se.ErrInfo + se.ErrMsg);
                if (isTs)
                {
                    MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "信用付", MessageBoxIconX.Error);
                }
            }
            catch (Exception sbk)
            {
                LogHelper.Info(sbk.Message + sbk.StackTrace);
                if (isTs)
                {
                    MessageBoxX.Show(sbk.Message, sbk.ToString(), "信用付", MessageBoxIconX.Error);
                }
            }
        }

        /// <summary>
        /// 扫脸
        /// </summary>
        public static string SweepFace()
        {
            // "" is the failure result; every early return and both catch paths hand it back.
            string ickh00 = "";
            try
            {
                // A freshly constructed DTO, so the patient and registration elements of the
                // request carry only the DTO's defaults.
                Vw_ys_yxgh00ExtDTO dqghxx00 = new Vw_ys_yxgh00ExtDTO();
                string PJKQQBW = GetPJKQQBW("CreditPay_004", dqghxx00);
                // The returned PQQFHBW text is used twice: as JSON holding usr and pwd, and below
                // as the raw input to business_handle2.
                string PJKFHBW = SP_SF_CreditPay_Request(PJKQQBW.ToString());
                DateTime startTime = DateTime.Now;

                // The flag is set only on a 0 result and is never reset in this class, so a failed
                // authorization is retried on the next call.
                if (!isAuthorization)
                {
                    //加载配置文件信用付接口用户授权
                    JObject jobj = (JObject)JsonConvert.DeserializeObject(PJKFHBW);
                    string usr = (string)jobj["usr"];
                    string pwd = (string)jobj["pwd"];
                    startTime = DateTime.Now;
                    LogHelper.Info("医保接口_用户授权发送：usr=" + usr + ",pwd=******");
                    StringBuilder errmsg = new StringBuilder(20000);
                    // errmsg is a 20000-character buffer for the native side to fill.
                    int flag = Xyfjk.authorization(usr, pwd, errmsg);
                    LogHelper.Info("医保接口_用户授权返回(耗时" + (DateTime.Now - startTime).TotalMilliseconds + "):" + flag + ",errmsg=" + errmsg);
                    if (flag == 0)
                    {
                        isAuthorization = true;
                    }
                    else
                    {
                        // On failure the method returns "" before business_handle2 is ever called.
                        MessageBox.Show("医保接口_用户授权authorization失败,返回" + flag + ",errmsg=" + errmsg,
                                        "提示",
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return ickh00;
                    }
                }

                StringBuilder inpuvalue = new StringBuilder();
                StringBuilder outputdata = new StringBuilder(20000);
                StringBuilder errmsg2 = new StringBuilder(20000);
                inpuvalue.Append(PJKFHBW);
                startTime = DateTime.Now;
                LogHelper.Info("医保接口_扫脸发送：" + inpuvalue.ToString());
                // The integer result is ignored; failure is detected only through a non-empty
                // errmsg2 or a flag of "0" in the output.
                Xyfjk.business_handle2(inpuvalue, 20000, outputdata, errmsg2);
                LogHelper.Info("医保接口_扫脸返回(耗时" + (DateTime.Now - startTime).TotalMilliseconds + "):outputdata=" + outputdata.ToString() + ",errmsg=" + errmsg2);
                if (!string.IsNullOrEmpty(errmsg2.ToString()))
                {
                    // Thrown into the generic catch below, which shows the message and returns "".
                    throw new Exception(errmsg2.ToString());
                }
                // Empty output deserializes to null, so the indexer below throws and ends in the
                // generic catch.
                JObject jobj1 = (JObject)JsonConvert.DeserializeObject(outputdata.ToString());
                // Only an explicit "0" is a failure; a missing flag passes through to read data.
                if ((string)jobj1["flag"] == "0")
                {
                    string cause = (string)jobj1["cause"];
                    throw new Exception(cause);
                }
                string card_no = (string)jobj1["data"]["aaz500"];
                // Single quotes are doubled so the card number stays one SQL string literal; a
                // null card_no becomes an empty literal.
                string ssql = "SELECT SF_SST_GETICKH00_YKT_MZBL('" + (card_no ?? "").Replace("'", "''") + "') ickh00 FROM dual";
                DataTable dt = SqliteQueryMgr.getInstance().queryDataService(ssql);
                // A DBNull cell is not null, but its ToString() is "", so a NULL function result
                // is caught by the third test.
                if (dt.Rows.Count == 0 || dt.Rows[0][0] == null || dt.Rows[0][0].ToString() == "")
                {
                    MessageBox.Show("返回card_no=" + card_no + ",获取院内ICKH00为空", "电子读卡", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ickh00;
                }

                // Only rows whose ZT0000 is '1' count; a card with no such row is reported as not
                // synchronized.
                ssql = "SELECT * FROM IC_YHXX00 WHERE ICKH00='" + dt.Rows[0][0].ToString().Replace("'", "''") + "' and ZT0000='1'";
                dt = SqliteQueryMgr.getInstance().queryDataService(ssql);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show(card_no + "卡信息未同步", "电子读卡", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return ickh00;
                }

                // DataTable column lookup falls back to a case-insensitive match, so "ickh00"
                // finds the ICKH00 column.
                ickh00 = dt.Rows[0]["ickh00"].ToString();
            }
            catch (ServiceException se)
            {
                LogHelper.Info(se.ErrInfo + se.ErrMsg);
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "扫脸", MessageBoxIconX.Error);
            }catch (Exception sbk)
            {
                LogHelper.Info(sbk.Message + sbk.StackTrace);
                MessageBoxX.Show(sbk.Message, sbk.ToString(), "扫脸", MessageBoxIconX.Error);
            }
            // Reached on success and after either catch; after an exception ickh00 still holds "".
            return ickh00;
        }

        /// <summary>
        /// 信用支付检查病人信用要求
        /// </summary>
        /// <param name="dqghxx00"></param>
        public static string SF_SF_CreditPay_BRXX00(Vw_ys_yxgh00ExtDTO dqghxx00)
        {
            // The catches only rethrow, so callers see the original exception type.
            try
            {
                string PJKFHBW = "";
                Hashtable param = new Hashtable();
                param.Add("brid00", dqghxx00.Brid00);
                param.Add("ghh000", dqghxx00.Ghh000);
                // The service is keyed by brid00 and ghh000; its PHSFHBW value is the XML with the
                // Return root that CreditPay parses.
                OutPutData opd = GetOutPutDataFromService.GetOutPutData("OE_BACK_BRGH00_00037", param);
                // If the service gives no result or no PHSFHBW, "" is returned rather than null.
                if (opd != null && opd.BeanMap["PHSFHBW"] != null)
                {
                    PJKFHBW = Convert.ToString(opd.BeanMap["PHSFHBW"]);
                }

                return PJKFHBW;
            }
            catch (ServiceException se)
            {
                throw se;
            }
            catch (Exception sbk)
            {
                throw sbk;
            }
        }

        /// <summary>
        /// 请求前处理
        /// </summary>
        /// <param name="PJKQQBW"></param>
        /// <returns></returns>
        public static string SP_SF_CreditPay_Request(string PJKQQBW)
        {
            try
            {
                string PJKFHBW = "";
                Hashtable param = new Hashtable();
                param.Add("PJKQQBW", PJKQQBW);
                // The service answers with a Response XML whose PZXZT00 tells success and whose
                // PQQFHBW is the text handed to the DLL.
                OutPutData opd = GetOutPutDataFromService.GetOutPutData("OE_BACK_BRGH00_00038", param);
                if (opd != null && opd.BeanMap["msg"] != null)
                {
                    string msg = Convert.ToString(opd.BeanMap["msg"]);
                    LogHelper.Info("信用付参数=" + msg);
                    XmlDocument XmlDoc = new XmlDocument();
                    XmlDoc.LoadXml(msg);
                    XmlNode XmlNodeCode = XmlDoc.SelectSingleNode("Response");
                    string PZXZT00 = XmlNodeCode.SelectSingleNode("PZXZT00").InnerText;//调用过程结果
                    // "0" means the procedure failed, and PERRMSG is raised with a prefix; any
                    // other value goes on to read PQQFHBW.
                    if (PZXZT00 == "0")
                    {
                        string PERRMSG = XmlNodeCode.SelectSingleNode("PERRMSG").InnerText;//调用信息
                        throw new Exception("SP_SF_CreditPay_Request过程返回失败：" + PERRMSG);
                    }
                    PJKFHBW = XmlNodeCode.SelectSingleNode("PQQFHBW").InnerText;
                }
                // "" when the service returned no msg; the DLL or the JSON parse downstream then
                // gets empty input.
                return PJKFHBW;
            }
            catch (ServiceException se)
            {
                throw se;
            }
            catch (Exception sbk)
            {
                throw sbk;
            }
        }

        /// <summary>
        /// 请求返回处理
        /// </summary>
        /// <param name="PJKQQBW"></param>
        /// <param name="PJKFHBW"></param>
        /// <returns></returns>
        public static string SP_SF_CreditPay_Return(string PJKQQBW, string PJKFHBW)
        {
            try
            {
                string PZXZT00 = "";
                Hashtable param = new Hashtable();
                param.Add("PJKQQBW", PJKQQBW);
                param.Add("PJKFHBW", PJKFHBW);
                // Sends the original request XML together with the raw DLL output so the service
                // can store the result.
                OutPutData opd = GetOutPutDataFromService.GetOutPutData("OE_BACK_BRGH00_00039", param);
                if (opd != null && opd.BeanMap["msg"] != null)
                {
                    string msg = Convert.ToString(opd.BeanMap["msg"]);
                    LogHelper.Info("信用付返回=" + msg);

                    XmlDocument XmlDoc = new XmlDocument();
                    XmlDoc.LoadXml(msg);
                    XmlNode XmlNodeCode = XmlDoc.SelectSingleNode("Response");
                    PZXZT00 = XmlNodeCode.SelectSingleNode("PZXZT00").InnerText;//调用过程结果
                    // Unlike SP_SF_CreditPay_Request, the PERRMSG text is thrown without a prefix.
                    if (PZXZT00 == "0")
                    {
                        string PERRMSG = XmlNodeCode.SelectSingleNode("PERRMSG").InnerText;//调用信息
                        throw new Exception(PERRMSG);
                    }
                }
                // Returns PZXZT00, or "" when no msg came back; Return discards it.
                return PZXZT00;
            }
            catch (ServiceException se)
            {
                throw se;
            }
            catch (Exception sbk)
            {
                throw sbk;
            }
        }

        /// <summary>
        /// Builds the request, gets the DLL input through SP_SF_CreditPay_Request and calls
        /// business_handle. It then parses the JSON, checks the failure flag for 002 and 003, pulls
        /// out the type's key value and records everything through Return. It returns the parsed
        /// JSON.
        /// </summary>
        public static JObject Request(string reqtype, Vw_ys_yxgh00ExtDTO dqghxx00, string zfbUserId)
        {
            try
            {
                StringBuilder inpuvalue = new StringBuilder();
                StringBuilder outputdata = new StringBuilder(20000);
                StringBuilder errmsg = new StringBuilder(20000);
                StringBuilder PJKQQBW = new StringBuilder();

                PJKQQBW.Append("<Request>");
                PJKQQBW.Append("<partybh>").Append("YL").Append("</partybh>");
                PJKQQBW.Append("<reqtype>").Append(reqtype).Append("</reqtype>");
                PJKQQBW.Append("<brid00>").Append(dqghxx00.Brid00).Append("</brid00>");
                PJKQQBW.Append("<czy000>").Append(SystemUtil.userId).Append("</czy000>");
                PJKQQBW.Append("<czyks0>").Append(SystemUtil.deptId).Append("</czyks0>");
                PJKQQBW.Append("<ghks00>").Append(dqghxx00.Ghks00).Append("</ghks00>");
                PJKQQBW.Append("<ghys00>").Append(dqghxx00.Jzys00).Append("</ghys00>");
                PJKQQBW.Append("<ghh000>").Append(dqghxx00.Ghh000).Append("</ghh000>");
                PJKQQBW.Append("<hsxtbb>").Append("5").Append("</hsxtbb>");
                // Header fields match those in Return and GetPJKQQBW; only the element after them
                // differs by reqtype.
                PJKQQBW.Append("<commit>").Append("N").Append("</commit>");//添加参数commit，N：表示不在数据库提交事务，Y:表示存储过程提交事物

                // zfbUserId is sent only with CreditPay_003; for the other types the argument is
                // ignored.
                if (reqtype == "CreditPay_003")
                {
                    PJKQQBW.Append("<zfbUserId>").Append(zfbUserId).Append("</zfbUserId>");
                }
                PJKQQBW.Append("</Request>");

                string PJKFHBW = SP_SF_CreditPay_Request(PJKQQBW.ToString());
                inpuvalue.Append(PJKFHBW);

                DateTime startTime = DateTime.Now;
                LogHelper.Info("信用付接口发送：" + inpuvalue.ToString());
                // outputlen 20000 equals the capacity of outputdata; the integer result is ignored
                // in favour of checking errmsg.
                Xyfjk.business_handle(inpuvalue, 20000, outputdata, errmsg);
                LogHelper.Info("信用付接口返回(耗时" + (DateTime.Now - startTime).TotalMilliseconds + "):outputdata=" + outputdata.ToString() + ",errmsg" + errmsg);

                if (!string.IsNullOrEmpty(errmsg.ToString()))
                {
                    throw new Exception(errmsg.ToString());
                }

                // Empty output gives null. For 001 that throws at the indexer; for 002 and 003 it
                // skips the flag check and then throws at jobj["data"].
                JObject jobj = (JObject)JsonConvert.DeserializeObject(outputdata.ToString());

                string isMedicalCredit = "";
                string zfbUserId1 = "";
                // CreditPay_001 has no flag check here; CreditPay inspects isMedicalCredit itself.
                if (reqtype == "CreditPay_001")
                {
                    //是否为信用付病人(1是)
                    isMedicalCredit = (string)jobj["data"]["isMedicalCredit"];
                    //支付宝用户id
                    zfbUserId1 = (string)jobj["data"]["zfbUserId"];
                }
                else if (reqtype == "CreditPay_002")
                {
                    // Throwing here stops Return from recording a failed call.
                    if (jobj != null && (string)jobj["flag"] == "0")
                    {
                        string cause = (string)jobj["cause"];
                        throw new Exception(cause);
                    }
                    //微信医保挂号订单号
                    isMedicalCredit = (string)jobj["data"]["akc190"];
                }
                else if (reqtype == "CreditPay_003")
                {
                    if (jobj != null && (string)jobj["flag"] == "0")
                    {
                        string cause = (string)jobj["cause"];
                        throw new Exception(cause);
                    }
                    //支付宝医保收费订单号
                    isMedicalCredit = (string)jobj["data"]["bkeh68"];
                }

                // Any reqtype other than CreditPay_004 is recorded; unknown types reach Return
                // with both values "".
                if (reqtype != "CreditPay_004")
                {
                    // isMedicalCredit carries the type's key value (isMedicalCredit, akc190 or
                    // bkeh68); zfbUserId1 is filled only for 001.
                    Return(reqtype, dqghxx00, outputdata.ToString(), isMedicalCredit, zfbUserId1);
                }

                return jobj;
            }
            catch (ServiceException se)
            {
                throw se;
            }
            catch (Exception sbk)
            {
                throw sbk;
            }
        }

        /// <summary>
        /// Builds the same header as Request plus a type-specific element and sends it, with the
        /// raw DLL output, through SP_SF_CreditPay_Return. A PZXZT00 of "0" there surfaces as an
        /// exception to Request's caller.
        /// </summary>
        public static void Return(string reqtype, Vw_ys_yxgh00ExtDTO dqghxx00, string PJKFHBW, string str1, string str2)
        {
            try
            {
                StringBuilder inpuvalue = new StringBuilder();
                StringBuilder outputdata = new StringBuilder(20000);
                string returninfo = string.Empty;

                StringBuilder PJKQQBW = new StringBuilder();
                PJKQQBW.Append("<Request>");
                PJKQQBW.Append("<partybh>").Append("YL").Append("</partybh>");
                PJKQQBW.Append("<reqtype>").Append(reqtype).Append("</reqtype>");
                PJKQQBW.Append("<brid00>").Append(dqghxx00.Brid00).Append("</brid00>");
                PJKQQBW.Append("<czy000>").Append(SystemUtil.userId).Append("</czy000>");
                PJKQQBW.Append("<czyks0>").Append(SystemUtil.deptId).Append("</czyks0>");
                PJKQQBW.Append("<ghks00>").Append(dqghxx00.Ghks00).Append("</ghks00>");
                PJKQQBW.Append("<ghys00>").Append(dqghxx00.Jzys00).Append("</ghys00>");
                PJKQQBW.Append("<ghh000>").Append(dqghxx00.Ghh000).Append("</ghh000>");
                PJKQQBW.Append("<hsxtbb>").Append("5").Append("</hsxtbb>");
                PJKQQBW.Append("<commit>").Append("N").Append("</commit>");//添加参数commit，N：表示不在数据库提交事务，Y:表示存储过程提交事物

                // str1 and str2 mean different things by reqtype: 001 uses both, 002 and 003 use
                // only str1, and other types add no element.
                if (reqtype == "CreditPay_001")
                {
                    PJKQQBW.Append("<isMedicalCredit>").Append(str1).Append("</isMedicalCredit>");
                    PJKQQBW.Append("<zfbUserId>").Append(str2).Append("</zfbUserId>");
                }
                else if (reqtype == "CreditPay_002")
                {
                    PJKQQBW.Append("<akc190>").Append(str1).Append("</akc190>");
                }
                else if (reqtype == "CreditPay_003")
                {
                    PJKQQBW.Append("<bkeh68>").Append(str1).Append("</bkeh68>");
                }
                PJKQQBW.Append("</Request>");

                // The result string is dropped; only an exception signals failure.
                SP_SF_CreditPay_Return(PJKQQBW.ToString(),PJKFHBW);
            }
            catch (ServiceException se)
            {
                throw se;
            }
            catch (Exception sbk)
            {
                throw sbk;
            }
        }

        /// <summary>
        /// 扫脸时拼接PJKQQBW请求参数xml
        /// </summary>
        /// <param name="reqtype"></param>
        /// <param name="dqghxx00"></param>
        /// <returns></returns>
        public static string GetPJKQQBW(string reqtype, Vw_ys_yxgh00ExtDTO dqghxx00)
        {
            // Same header as Request and Return without any type-specific element; SweepFace calls
            // it with CreditPay_004 and an empty DTO.
            StringBuilder PJKQQBW = new StringBuilder();

            PJKQQBW.Append("<Request>");
            PJKQQBW.Append("<partybh>").Append("YL").Append("</partybh>");
            PJKQQBW.Append("<reqtype>").Append(reqtype).Append("</reqtype>");
            PJKQQBW.Append("<brid00>").Append(dqghxx00.Brid00).Append("</brid00>");
            PJKQQBW.Append("<czy000>").Append(SystemUtil.userId).Append("</czy000>");
            PJKQQBW.Append("<czyks0>").Append(SystemUtil.deptId).Append("</czyks0>");
            PJKQQBW.Append("<ghks00>").Append(dqghxx00.Ghks00).Append("</ghks00>");
            PJKQQBW.Append("<ghys00>").Append(dqghxx00.Jzys00).Append("</ghys00>");
            PJKQQBW.Append("<ghh000>").Append(dqghxx00.Ghh000).Append("</ghh000>");
            PJKQQBW.Append("<hsxtbb>").Append("5").Append("</hsxtbb>");
            PJKQQBW.Append("<commit>").Append("N").Append("</commit>");//添加参数commit，N：表示不在数据库提交事务，Y:表示存储过程提交事物

            PJKQQBW.Append("</Request>");

            return PJKQQBW.ToString();
        }
    }
}
