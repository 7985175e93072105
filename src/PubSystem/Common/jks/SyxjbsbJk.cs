/*
 * Reads the settings for a foodborne-disease direct-report interface from a dictionary table into
 * static fields. For one registration id it either reuses a value stored earlier in YS_SYZBJK or
 * builds a JSON patient record from the registration and patient tables. It posts that record to
 * the save endpoint, stores the returned Data, and then opens the report web page with that value
 * appended. Init fills url_bcjbxx, url_zbwy and token, which Shangbao and Post read, so it must
 * succeed first. Failures in Shangbao are logged and shown in a message box, not rethrown.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Com.Obvivio.PubSystem.Common.jks
{
    /// <summary>
    /// 食源性疾病直报接口
    /// </summary>
    public class SyxjbsbJk
    {
        /// <summary>
        /// 开关（Y/N）
        /// </summary>
        public static string open = null;
        /// <summary>
        /// 保存基本信息接口地址
        /// </summary>
        public static string url_bcjbxx;
        /// <summary>
        /// 直报网页地址
        /// </summary>
        public static string url_zbwy;
        /// <summary>
        /// 鉴权令牌
        /// </summary>
        public static string token;

        public static bool Init()
        {
            try
            {
                // Each matching row is one setting, with BH0000 as the key and MC0000 as the
                // value.
                string sql = "select BH0000,MC0000 from BM_TYZD00 where ZDMC00='食源性疾病直报接口'";
                // With a hospital code, rows whose BH0001 equals the code or is null both match.
                // For code A01 the filter becomes nvl(BH0001,'A01')='A01'. Single quotes are
                // doubled so the code stays inside the literal.
                if (SystemUtil.gsHospitalCode != null && SystemUtil.gsHospitalCode.Trim() != "")
                {
                    string hospitalCode = SystemUtil.gsHospitalCode.Trim().Replace("'", "''");
                    sql += " and nvl(BH0001,'" + hospitalCode + "')='" + hospitalCode + "'";
                }
                else
                {
                    // Without a hospital code, only rows whose BH0001 is null or a single space
                    // match.
                    sql += " and nvl(BH0001,' ')=' '";
                }
                DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                Hashtable tb = new Hashtable();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow mRow in dt.Rows)
                    {
                        // If a key appears on more than one row, the later row overwrites the
                        // earlier one.
                        tb[mRow["BH0000"].ToString()] = mRow["MC0000"] + "";
                    }
                }
                // A missing key yields null, and null + "" is "", so open is never null here. Any
                // value other than exactly "Y" disables the interface.
                open = tb["open"] + "";
                if (open != "Y") return false;

                // Missing keys become empty strings rather than null.
                url_bcjbxx = tb["url_bcjbxx"] + "";
                url_zbwy = tb["url_zbwy"] + "";
                token = tb["token"] + "";
                return true;
            }
            catch (ServiceException ex)
            {
                // Any failure leaves the interface marked off.
                open = "N";
                LogHelper.Info("食源性疾病直报接口_初始化异常：" + ex.ErrInfo + ex.ErrMsg);
                return false;
            }
            catch (Exception ex)
            {
                open = "N";
                LogHelper.Info("食源性疾病直报接口_初始化异常：" + ex.Message + ex.StackTrace);
                return false;
            }
        }

        public static void Shangbao(long? ghid00)
        {
            try
            {
                // DATA00 caches the save endpoint's Data per registration id, so a registration is
                // posted at most once after a successful save.
                string sql = "select DATA00 from YS_SYZBJK where GHID00=" + ghid00;
                DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];

                string Data = "";
                if (dt.Rows.Count > 0)
                {
                    Data = dt.Rows[0][0] + "";
                }
                // Only when there is no stored row, or it is empty, is a record built and posted.
                if (string.IsNullOrEmpty(Data))
                {
                    sql = "select A.JZRQ00,A.JZSJ00,A.SFCZ00,A.XM0000,B.BRLXXM,B.BRZJBH,A.XB0000,A.CSRQ00,B.TYDWMC,nvl(B.BRDH00,B.BRLXDH) BRDH00,B.BRSZSF,B.BRSZS0,B.BRSZQY,B.BRSZZ0,B.BRLXDZ,B.BRZY00,A.JZYSXM from SF_BRXXB0 A,BM_BRXXB0 B where A.BRID00=B.BRID00 and A.GHID00=" + ghid00;
                    dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                    // If the registration id matches no patient, Rows[0] throws, and the general
                    // handler below reports it.
                    DataRow mRow = dt.Rows[0];
                    // The visit date and time are used for both sickTime and treatTime.
                    string sickTime = CommonHandler.GetDateTime(mRow["JZRQ00"] + "", mRow["JZSJ00"] + "").ToString("yyyy-MM-dd HH:mm:ss");

                    StringBuilder sb = new StringBuilder();
                    sb.Append("{");
                    sb.Append("\"sickTime\":\"").Append(sickTime).Append("\",");//发病时间
                    sb.Append("\"treatTime\":\"").Append(sickTime).Append("\",");//就诊时间
                    sb.Append("\"deadTime\":\"").Append("").Append("\",");//死亡时间
                    sb.Append("\"isReexam\":\"").Append(mRow["SFCZ00"]).Append("\",");//复诊标识
                    sb.Append("\"patientNo\":\"").Append(ghid00).Append("\",");//病人编号
                    sb.Append("\"isPaint\":\"").Append("0").Append("\",");//是否涂抹
                    sb.Append("\"hospitalNo\":\"").Append("").Append("\",");//住院号
                    sb.Append("\"patientName\":\"").Append(mRow["XM0000"]).Append("\",");//患者姓名
                    sb.Append("\"guardian\":\"").Append(mRow["BRLXXM"]).Append("\",");//监护人
                    sb.Append("\"idCard\":\"").Append(mRow["BRZJBH"]).Append("\",");//身份证件号
                    // Any gender text containing 女 sends "0"; everything else, including empty,
                    // sends "1".
                    sb.Append("\"gender\":\"").Append((mRow["XB0000"] + "").Contains("女") ? "0" : "1").Append("\",");//性别
                    // The birth date is passed with an empty time part and formatted as a date
                    // only.
                    sb.Append("\"birth\":\"").Append(CommonHandler.GetDateTime(mRow["CSRQ00"] + "", "").ToString("yyyy-MM-dd")).Append("\",");//出生日期
                    sb.Append("\"patientUnit\":\"").Append("").Append("\",");//工作单位
                    sb.Append("\"tel\":\"").Append(mRow["BRDH00"]).Append("\",");//联系方式
                    sb.Append("\"homeTown\":\"").Append("1").Append("\",");//户籍类型
                    sb.Append("\"provinceName\":\"").Append(mRow["BRSZSF"]).Append("\",");//户籍地址省
                    sb.Append("\"cityName\":\"").Append(mRow["BRSZS0"]).Append("\",");//户籍地址市
                    sb.Append("\"districtName\":\"").Append(mRow["BRSZQY"]).Append("\",");//户籍地址区
                    sb.Append("\"streetName\":\"").Append(mRow["BRSZZ0"]).Append("\",");//户籍字段街道
                    sb.Append("\"address\":\"").Append(mRow["BRLXDZ"]).Append("\",");//现居住地址
                    sb.Append("\"occupationName\":\"").Append(mRow["BRZY00"]).Append("\",");//职业
                    sb.Append("\"clinician\":\"").Append(mRow["JZYSXM"]).Append("\"");//主治医生
                    sb.Append("}");

                    LogHelper.Info("食源性疾病直报接口_保存基本信息接口发送：" + sb);

                    DateTime dtStart = DateTime.Now;
                    string json = Post(sb.ToString());
                    LogHelper.Info("食源性疾病直报接口_保存基本信息接口返回(耗时" + (DateTime.Now - dtStart).TotalMilliseconds + "ms)：" + json);
                    // Status is compared as text in lower case. A JSON true prints as "True" and
                    // passes; a missing Status gives "" and fails.
                    JObject obj = (JObject)JsonConvert.DeserializeObject(json);
                    if ((obj["Status"] + "").ToLower() != "true")
                    {
                        LogHelper.Info("食源性疾病直报接口_保存基本信息接口返回错误Status=" + obj["Status"]);
                        MessageBoxX.Show(obj["Message"] + "", json, "食源性疾病直报接口_保存基本信息接口", MessageBoxIconX.Error);
                        // Nothing is stored on failure, so the next call posts again.
                        return;
                    }
                    Data = obj["Data"] + "";

                    // The stored Data lets later calls skip straight to opening the page.
                    sql = "insert into YS_SYZBJK(GHID00,DATA00)values(" + ghid00 + ",'" + Data.Replace("'", "''") + "')";
                    OracleDataAccess.ExecuteNoneQuery(sql);
                }

                string url = url_zbwy;
                if (!url.EndsWith("/"))
                {
                    url += "/";
                }

                url += Data;

                LogHelper.Info("食源性疾病直报接口_直报网页：" + url);
                // The URL is passed to Process.Start to open the report page.
                System.Diagnostics.Process.Start(url);
            }
            catch (ServiceException ex)
            {
                LogHelper.Info("食源性疾病直报接口_保存基本信息接口异常：" + ex.ErrInfo + ex.ErrMsg);
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "食源性疾病直报接口_保存基本信息接口", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                LogHelper.Info("食源性疾病直报接口_保存基本信息接口异常：" + ex.Message + ex.ToString());
                MessageBoxX.Show(ex.Message, ex.ToString(), "食源性疾病直报接口_保存基本信息接口", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Sends strContent as a JSON body to url_bcjbxx and returns the response body as text.
        /// </summary>
        public static string Post(string strContent)
        {
            string url = url_bcjbxx;
            LogHelper.Info("食源性疾病直报接口_保存基本信息接口地址：" + url);

            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/json";
            // The token is sent as the whole Authorization value, with no scheme prefix added.
            request.Headers.Set("Authorization", token);

            using (StreamWriter sw = new StreamWriter(request.GetRequestStream()))
            {
                sw.Write(strContent);
                sw.Close();
            }

            // GetResponse throws WebException for error status codes, which reaches Shangbao's
            // general handler.
            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            string encoding = response.ContentEncoding;
            // Without a Content-Encoding header the body is read as UTF-8; otherwise the header
            // value is looked up as an encoding name.
            if (encoding == null || encoding.Length < 1)
            {
                encoding = "UTF-8";
            }
            StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.GetEncoding(encoding));
            string result = sr.ReadToEnd();

            return result;
        }
    }
}
