/*
 * Connects the outpatient record workflow to a cloud signing service through
 * yqfwjk.SendUrlRequest, and keeps doctors' signature images in the Oracle table ZS_YSTPQM. The
 * instance path starts at jcsftgyqyz, which stores its arguments in fields and looks up the
 * patient's name, the ID card number and the department name. It then calls getextInfo11 to turn
 * those fields into an XML extInfo block that is base64-encoded into the signing request. The XML
 * builders read this shared state, so they produce filled values only after jcsftgyqyz has run.
 * The static members stand alone: an account login, a fetch-and-store of the current user's
 * signature picture, and a read of a stored picture.
 */
using System;
using System.Drawing.Imaging;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using System.Data.OracleClient;
using System.Xml.Serialization;
using Com.Obvivio.NursingStation.Entity.Common;
using hessiancsharp.client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    public class yqjkcz
    {
        /// <summary>
        /// Visit context copied in by jcsftgyqyz; brid fills patient_id, and ghid fills the title
        /// and every id and number element of the extInfo XML.
        /// </summary>
        private long? brid;
        private long? ghid;
        private int deptid;
        string password = "";
        /// <summary>
        /// Filled from the patient and department lookups in jcsftgyqyz; they start empty, so an
        /// XML builder called earlier writes empty patient_name and dept_name elements.
        /// </summary>
        string brxm00 = "";
        string Brzjbh = "";
        string Bmmc00 = "";
        /// <summary>
        /// Returns a FuncResCTL that starts as success with an empty Msg. A lookup that finds no
        /// row, or any exception, turns it into a failure with a message naming the cause;
        /// otherwise the signing service's own result is returned.
        /// </summary>
        public FuncResCTL jcsftgyqyz(string p_password, long? p_brid, long? p_ghid, int p_deptid)
        {
            password = p_password;
            brid = p_brid;
            ghid = p_ghid;
            deptid = p_deptid;
            FuncResCTL funv = new FuncResCTL();
            funv.Issuccess = true;
            funv.Msg = "";
            // Nullable ToString gives an empty string for a null id, so this log line does not
            // throw on a missing patient or visit id.
            LogHelper.Info("云签签章jcsftgyqyz：" + p_brid.ToString() + "," + p_ghid.ToString() + "," + p_deptid.ToString());
            try
            {
                //获取病人证件编号
                string strsql = string.Format("select b.brid00,b.brxm00,b.Brzjbh from bm_brxxb0 b where b.brid00={0}", brid);
                DataTable bmdt = SqliteQueryMgr.getInstance().queryDataServiceOracle(strsql);
                // Only the first row is read; zero rows end the check with a failure that quotes
                // the id.
                if (bmdt.Rows.Count > 0)
                {
                    brxm00 = bmdt.Rows[0]["brxm00"].ToString();
                    Brzjbh = bmdt.Rows[0]["Brzjbh"].ToString();
                }
                else
                {
                    funv.Issuccess = false;
                    funv.Msg = "云签验证失败：病人id异常，" + brid;
                    return funv;
                }

                //获取部门名称
                strsql = string.Format("select b.Bmmc00 from bm_bmbm00 b where b.bmbh00={0}", deptid);
                bmdt = SqliteQueryMgr.getInstance().queryDataServiceOracle(strsql);
                if (bmdt.Rows.Count > 0)
                {
                    Bmmc00 = bmdt.Rows[0]["Bmmc00"].ToString();
                }
                else
                {
                    funv.Issuccess = false;
                    funv.Msg = "云签验证失败：部门id异常，" + deptid;
                    return funv;
                }

                //构造加签xml
                string externJiaQian11 = getextInfo11();
                LogHelper.Info("云签接口11请求1:" + externJiaQian11);
                if (!string.IsNullOrEmpty(externJiaQian11))
                {
                    // inData is the trimmed visit id as text, UTF-8 encoded and then base64: ghid
                    // 12345 becomes "12345" and then "MTIzNDU=".
                    string inDatastr = Convert.ToBase64String(Encoding.UTF8.GetBytes(ghid.ToString().Trim()));
                    //构造请求参数
                    JObject paramjson = new JObject();
                    paramjson.Add("idCardNo", Brzjbh);
                    paramjson.Add("inData", inDatastr);
                    // The whole XML is base64-encoded as well, so the request carries the ID card
                    // number as plain text and the visit id and extInfo only in base64.
                    paramjson.Add("extInfo", Convert.ToBase64String(Encoding.UTF8.GetBytes(externJiaQian11)));
                    paramjson.Add("type", "1");
                    LogHelper.Info("云签接口11请求2:" + paramjson.ToString());
                    // funv is replaced by the service result, so its Issuccess and Msg reach the
                    // caller unchanged; inDatastr is passed again as the third argument.
                    funv = yqfwjk.SendUrlRequest("单个或批量不验证口令签名", paramjson.ToString(), inDatastr);
                    LogHelper.Info("云签接口11返回:" + funv.Issuccess + "," + funv.Msg);
                    return funv;
                }
            }
            catch (Exception ex)
            {
                funv.Issuccess = false;
                funv.Msg = "云签验证失败：" + ex.Message;
                return funv;
            }
            // Reached only when the XML came back empty, and then returns the initial success
            // result with an empty Msg.
            return funv;
        }

        /// <summary>
        /// Builds the same extInfo XML as getextInfo11 from the same fields and constants, so both
        /// produce identical text for the same state.
        /// </summary>
        public string getextInfo10()
        {
            try
            {
                //签名系统
                string signSys = "MZEMR";
                //文档标题
                string title = ghid.ToString().Trim();
                //病人ID
                string patientId = brid.ToString();
                //病人姓名
                string patientName = brxm00;
                //病历ID
                string emrId = ghid.ToString().Trim();
                //病历类型
                string emrCatalog = "门诊"; 
                //业务单号
                string hisId = ghid.ToString().Trim();
                //事件号
                string eventNo = ghid.ToString().Trim();
                //就诊次数
                string visitNumber = "0";
                //科室名
                string deptName = Bmmc00;
                //处方/检验/检查单号
                string prescribeNumber = ghid.ToString().Trim();
                //子处方/检验/检查单号
                string prescribeSubNumber = "";
                //操作
                string prescribeOperation = "发送";
                //放疗单号
                string radiotherapyId = "";
                //流程节点名
                string processName = "";
                //流程信息时间
                string processTime = "";
                //扩展字段1
                string extendValue1 = "";
                //扩展字段2
                string extendValue2 = "";
                //扩展字段3
                string extendValue3 = "";
                //扩展字段4
                string extendValue4 = "";
                //扩展字段5
                string extendValue5 = "";
                //扩展字段6
                string extendValue6 = "";
                //扩展字段7
                string extendValue7 = "";
                //扩展字段8
                string extendValue8 = "";
                //扩展字段9
                string extendValue9 = "";

                StringBuilder externJiaQian10 = new StringBuilder();
                externJiaQian10.Append("<?xml version=\"1.0\" encoding=\"UTF-16\"?>");
                externJiaQian10.Append("<root>");
                externJiaQian10.Append("<sign_sys>").Append(signSys).Append("</sign_sys>");
                externJiaQian10.Append("<title>").Append(title).Append("</title>");
                externJiaQian10.Append("<patient_id>").Append(patientId).Append("</patient_id>");
                externJiaQian10.Append("<patient_name>").Append(patientName).Append("</patient_name>");
                externJiaQian10.Append("<emr_id>").Append(emrId).Append("</emr_id>");
                externJiaQian10.Append("<emr_catalog>").Append(emrCatalog).Append("</emr_catalog>");
                externJiaQian10.Append("<his_id>").Append(hisId).Append("</his_id>");
                externJiaQian10.Append("<event_no>").Append(eventNo).Append("</event_no>");
                externJiaQian10.Append("<visit_number>").Append(visitNumber).Append("</visit_number>");
                externJiaQian10.Append("<dept_name>").Append(deptName).Append("</dept_name>");
                externJiaQian10.Append("<prescribe_number>").Append(prescribeNumber).Append("</prescribe_number>");
                externJiaQian10.Append("<prescribe_sub_number>").Append(prescribeSubNumber).Append("</prescribe_sub_number>");
                externJiaQian10.Append("<prescribe_operation>").Append(prescribeOperation).Append("</prescribe_operation>");
                externJiaQian10.Append("<radiotherapy_id>").Append(radiotherapyId).Append("</radiotherapy_id>");
                externJiaQian10.Append("<process_name>").Append(processName).Append("</process_name>");
                externJiaQian10.Append("<process_time>").Append(processTime).Append("</process_time>");
                externJiaQian10.Append("<extend_value_1>").Append(extendValue1).Append("</extend_value_1>");
                externJiaQian10.Append("<extend_value_2>").Append(extendValue2).Append("</extend_value_2>");
                externJiaQian10.Append("<extend_value_3>").Append(extendValue3).Append("</extend_value_3>");
                externJiaQian10.Append("<extend_value_4>").Append(extendValue4).Append("</extend_value_4>");
                externJiaQian10.Append("<extend_value_5>").Append(extendValue5).Append("</extend_value_5>");
                externJiaQian10.Append("<extend_value_6>").Append(extendValue6).Append("</extend_value_6>");
                externJiaQian10.Append("<extend_value_7>").Append(extendValue7).Append("</extend_value_7>");
                externJiaQian10.Append("<extend_value_8>").Append(extendValue8).Append("</extend_value_8>");
                externJiaQian10.Append("<extend_value_9>").Append(extendValue9).Append("</extend_value_9>");
                externJiaQian10.Append("</root>");
                return externJiaQian10.ToString();
            }catch(Exception ex)
            {
                return "";
            }
        }


        /// <summary>
        /// Reads ghid, brid, brxm00 and Bmmc00: the trimmed ghid text fills title, emr_id, his_id,
        /// event_no and prescribe_number, visit_number is always 0, the catalog and operation are
        /// fixed, and every other element is empty. A null ghid or brid prints as an empty string,
        /// so those elements come out empty rather than throwing.
        /// </summary>
        public string getextInfo11()
        {
            try
            {
                //签名系统
                string signSys = "MZEMR";
                //文档标题
                string title = ghid.ToString().Trim();
                //病人ID
                string patientId = brid.ToString();
                //病人姓名
                string patientName = brxm00;
                //病历ID
                string emrId = ghid.ToString().Trim();
                //病历类型
                string emrCatalog = "门诊"; 
                //业务单号
                string hisId = ghid.ToString().Trim();
                //事件号
                string eventNo = ghid.ToString().Trim();
                //就诊次数
                string visitNumber = "0";
                //科室名
                string deptName = Bmmc00;
                //处方/检验/检查单号
                string prescribeNumber = ghid.ToString().Trim();
                //子处方/检验/检查单号
                string prescribeSubNumber = "";
                //操作
                string prescribeOperation = "发送";
                //放疗单号
                string radiotherapyId = "";
                //流程节点名
                string processName = "";
                //流程信息时间
                string processTime = "";
                //扩展字段1
                string extendValue1 = "";
                //扩展字段2
                string extendValue2 = "";
                //扩展字段3
                string extendValue3 = "";
                //扩展字段4
                string extendValue4 = "";
                //扩展字段5
                string extendValue5 = "";
                //扩展字段6
                string extendValue6 = "";
                //扩展字段7
                string extendValue7 = "";
                //扩展字段8
                string extendValue8 = "";
                //扩展字段9
                string extendValue9 = "";

                StringBuilder externJiaQian10 = new StringBuilder();
                // Writes the declaration and a root holding 25 child elements in a fixed order; an
                // empty value still yields its open and close tags.
                externJiaQian10.Append("<?xml version=\"1.0\" encoding=\"UTF-16\"?>");
                externJiaQian10.Append("<root>");
                externJiaQian10.Append("<sign_sys>").Append(signSys).Append("</sign_sys>");
                externJiaQian10.Append("<title>").Append(title).Append("</title>");
                externJiaQian10.Append("<patient_id>").Append(patientId).Append("</patient_id>");
                externJiaQian10.Append("<patient_name>").Append(patientName).Append("</patient_name>");
                externJiaQian10.Append("<emr_id>").Append(emrId).Append("</emr_id>");
                externJiaQian10.Append("<emr_catalog>").Append(emrCatalog).Append("</emr_catalog>");
                externJiaQian10.Append("<his_id>").Append(hisId).Append("</his_id>");
                externJiaQian10.Append("<event_no>").Append(eventNo).Append("</event_no>");
                externJiaQian10.Append("<visit_number>").Append(visitNumber).Append("</visit_number>");
                externJiaQian10.Append("<dept_name>").Append(deptName).Append("</dept_name>");
                externJiaQian10.Append("<prescribe_number>").Append(prescribeNumber).Append("</prescribe_number>");
                externJiaQian10.Append("<prescribe_sub_number>").Append(prescribeSubNumber).Append("</prescribe_sub_number>");
                externJiaQian10.Append("<prescribe_operation>").Append(prescribeOperation).Append("</prescribe_operation>");
                externJiaQian10.Append("<radiotherapy_id>").Append(radiotherapyId).Append("</radiotherapy_id>");
                externJiaQian10.Append("<process_name>").Append(processName).Append("</process_name>");
                externJiaQian10.Append("<process_time>").Append(processTime).Append("</process_time>");
                externJiaQian10.Append("<extend_value_1>").Append(extendValue1).Append("</extend_value_1>");
                externJiaQian10.Append("<extend_value_2>").Append(extendValue2).Append("</extend_value_2>");
                externJiaQian10.Append("<extend_value_3>").Append(extendValue3).Append("</extend_value_3>");
                externJiaQian10.Append("<extend_value_4>").Append(extendValue4).Append("</extend_value_4>");
                externJiaQian10.Append("<extend_value_5>").Append(extendValue5).Append("</extend_value_5>");
                externJiaQian10.Append("<extend_value_6>").Append(extendValue6).Append("</extend_value_6>");
                externJiaQian10.Append("<extend_value_7>").Append(extendValue7).Append("</extend_value_7>");
                externJiaQian10.Append("<extend_value_8>").Append(extendValue8).Append("</extend_value_8>");
                externJiaQian10.Append("<extend_value_9>").Append(extendValue9).Append("</extend_value_9>");
                externJiaQian10.Append("</root>");
                return externJiaQian10.ToString();
            }
            catch (Exception ex)
            {
                // Any exception yields an empty string, which jcsftgyqyz reads as a signal to skip
                // the request.
                return "";
            }
        }


        /// <summary>
        /// Builds the login JSON by hand with fixed sys and accountType values; account and
        /// password are each sent as base64 of their UTF-8 bytes, so account "abc" goes out as
        /// "YWJj". A null account or password makes Encoding.GetBytes throw, and the service result
        /// is returned as is.
        /// </summary>
        public static FuncResCTL loginWithAccountInfo(string account,string password)
        {
            
            //构造方法
            StringBuilder paramjsonend = new StringBuilder();
            paramjsonend.Append("{");
            paramjsonend.Append("\"sys\":\"HIS\",");
            paramjsonend.Append("\"accountType\":\"IdCardNumber\",");
            //账号-对方安全要求必须做base64位处理
            paramjsonend.Append("\"account\":\"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(account)) + "\",");
            paramjsonend.Append("\"password\":\"" + Convert.ToBase64String(Encoding.UTF8.GetBytes(password)) + "\"");
            paramjsonend.Append("}");
            FuncResCTL funvalue = yqfwjk.SendUrlRequest("账号密码验证登录（备选方式）", paramjsonend.ToString(), null);
            return funvalue;
        }

        /// <summary>
        /// Looks up the current user's ID card number, asks the signing service for that person's
        /// signature picture, and saves the decoded bytes to ZS_YSTPQM before returning them; it
        /// returns null when the number is empty, the request fails or picData is empty.
        /// </summary>
        public static byte[] getSignPicture()
        {
            
            byte[] imageContent = null;
            //获取员工身份证
            string strsql = "select A.SFZBH0 from BM_YGBM00 A where A.YGBH00=:YGBH00";
            List<OracleParameter> parms = new List<OracleParameter>();
            // The lookup uses the employee number from the current user context, while the save
            // below keys on SystemUtil.userId.
            parms.Add(new OracleParameter(":YGBH00", PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00()));
            DataTable dtUserandGh = OracleDataAccess.ExecuteDataSet(strsql, parms.ToArray()).Tables[0];
            // Needs at least one matching row; a NULL column converts to an empty string and ends
            // the method with null.
            string ygzfzh = dtUserandGh.Rows[0][0].ToString();
            if (String.IsNullOrEmpty(ygzfzh)) return null;

            //构造方法
            StringBuilder paramjsonend = new StringBuilder();
            paramjsonend.Append("{");
            paramjsonend.Append("\"idCardNo\":\"" + ygzfzh + "\"");
            paramjsonend.Append("}");
            FuncResCTL funvalue1 = yqfwjk.SendUrlRequest("获取签名图片", paramjsonend.ToString(), null);
            if (funvalue1.Issuccess)
            {
                // The response text is parsed as JSON, and the picture is read from data.picData
                // as a base64 string.
                JObject job = (JObject)JsonConvert.DeserializeObject(funvalue1.Response);
                string signpic = Convert.ToString(job["data"]["picData"]);//签名图片
                if (signpic != "")
                {
                    imageContent = Convert.FromBase64String(signpic);
                    //保存到数据库
                    strsql = "select 1 from ZS_YSTPQM A where YGBH00=:YGBH00";
                    parms = new List<OracleParameter>();
                    parms.Add(new OracleParameter(":YGBH00", SystemUtil.userId));
                    DataTable dtpic = OracleDataAccess.ExecuteDataSet(strsql, parms.ToArray()).Tables[0];
                    com.obvivio.his.model.emr.dto.Zs_ystpqmDTO dtoEmrYstpqm = new com.obvivio.his.model.emr.dto.Zs_ystpqmDTO();
                    dtoEmrYstpqm.YGBH00 = SystemUtil.userId.ToString();
                    dtoEmrYstpqm.IMG000 = imageContent;
                    if (dtpic.Rows.Count == 0)
                    {
                        SqlUtil.Insert(dtoEmrYstpqm, "ZS_YSTPQM", "", "");
                    }
                    else
                    {
                        SqlUtil.Update(dtoEmrYstpqm, "ZS_YSTPQM", "YGBH00");
                    }
                }
            }
            return imageContent;
        }


        /// <summary>
        /// Reads the picture stored for the given employee number, as saved by getSignPicture;
        /// returns null when there is no row or the IMG000 column is NULL, and otherwise casts the
        /// column value to a byte array.
        /// </summary>
        public static byte[] getYstpqm(int ygbh00)
        {
            byte[] imageContent = null;
            string strsql = "select IMG000 from ZS_YSTPQM where YGBH00=:YGBH00";
            List<OracleParameter> parms = new List<OracleParameter>();
            parms.Add(new OracleParameter(":YGBH00", ygbh00));
            DataTable dt = OracleDataAccess.ExecuteDataSet(strsql, parms.ToArray()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0][0] != null && dt.Rows[0][0] != DBNull.Value)
                {
                    imageContent = (byte[])dt.Rows[0][0];
                }
            }
            return imageContent;
        }
    }
}
