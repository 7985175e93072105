/*
 * Connects the client to a medical-insurance supervision web service. Init reads the on/off
 * switch, service address and window mode from the BM_TYZD00 dictionary into static fields.
 * ZNJGJK_3101 and ZNJGJK_3103 then check that switch and post a JSON request through Post on a
 * BackgroundWorker. When the reply carries a page address, they show it in a FrmWebBrowser dialog.
 * Init must run first, because until open is "Y" both calls return at once. Both calls return true
 * before the request finishes, so service failures are only logged.
 */
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.WinForms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Windows.Forms;
using System.Xml;

namespace Com.Obvivio.PubSystem.Common.jks
{
    /// <summary>
    /// 医保智能监管监控
    /// </summary>
    public class Ybjgjk
    {
        /// <summary>
        /// "Y" means requests are sent. Init writes "N" after an error; when it returns false for a
        /// department not in the list, the configured text stays here.
        /// </summary>
        public static string open;
        /// <summary>
        /// Address the requests are posted to; after Init it always contains RequestService.
        /// </summary>
        private static string url;
        /// <summary>
        /// Any value other than "N", including the empty string left when the row is missing, makes
        /// the 3103 dialog open maximized.
        /// </summary>
        private static string Maximized;

        public static bool Init()
        {
            try
            {

                string sql = @"select BH0000,MC0000 from BM_TYZD00 where ZDMC00='医保智能监管'";
                if (null != SystemUtil.gsHospitalCode && "" != SystemUtil.gsHospitalCode.Trim())
                {
                    // Rows match when BH0001 is null or equals the hospital code, because nvl
                    // replaces a null with the code itself. Quotes in the code are doubled so they
                    // stay inside the SQL literal. Example: code H01 adds and
                    // nvl(BH0001,'H01')='H01'.
                    sql += " and nvl(BH0001,'" + SystemUtil.gsHospitalCode.Trim().Replace("'", "''") + "')='" + SystemUtil.gsHospitalCode.Trim().Replace("'", "''") + "'";
                }
                else
                {
                    // Without a hospital code, only rows whose BH0001 is null or a single space
                    // match.
                    sql += " and nvl(BH0001,' ')=' '";
                }

                DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                Hashtable dic = new Hashtable();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        // Rows are keyed by BH0000 with MC0000 as the value; a repeated key keeps
                        // the last row's value.
                        dic[dr["BH0000"].ToString()] = Convert.ToString(dr["MC0000"]);
                    }
                }
                // A missing key gives null from the Hashtable, which Convert.ToString turns into
                // an empty string. So these fields are never null past this point.
                open = Convert.ToString(dic["open"]);
                url = Convert.ToString(dic["url"]);
                Maximized = Convert.ToString(dic["Maximized"]);
                // An address without RequestService gets /RequestService appended; an empty one
                // becomes just /RequestService.
                if (!url.Contains("RequestService"))
                {
                    url += "/RequestService";
                }

                //特殊控制
                if (open != "Y")
                {
                    // Any value other than Y is read as a comma-separated department list. Padding
                    // both sides with commas makes the match whole-item. Example: open "101,205"
                    // with deptId 205 tests ",101,205," for ",205," and enables the service, while
                    // deptId 20 does not match.
                    if (("," + open + ",").Contains("," + SystemUtil.deptId + ","))
                    {
                        open = "Y";
                    }
                    else
                    {
                        // open keeps its configured text here, which is not "Y", so both request
                        // methods return without calling the service.
                        return false;
                    }

                }
                return true;
            }
            catch (ServiceException e1)
            {
                // On a failed lookup the service is switched off, and the error is logged and
                // shown to the user.
                open = "N";
                LogHelper.Info("医保智能监管_初始化异常：" + e1.ErrInfo + e1.ErrMsg);
                MessageBoxX.Show(e1.ErrMsg, e1.ErrInfo, "医保智能监管_初始化", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception e2)
            {
                open = "N";
                LogHelper.Info("医保智能监管_初始化异常：" + e2.Message + e2.StackTrace);
                MessageBoxX.Show(e2.Message, e2.ToString(), "医保智能监管_初始化", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// 明细审核事前分析服务
        /// </summary>
        /// <param name="cflsh0"></param>
        /// <param name="yjdjhs">已经登记好的医保登记号，多个用逗号隔开</param>
        public static bool ZNJGJK_3101(string cflsh0, string yjdjhs)
        {
            if (open != "Y")
            {
                return true;
            }
            // Patients without a card number, or with one of at most one character after trimming,
            // are not checked.
            if (string.IsNullOrEmpty(SystemUtil.patient.Ybkh00) || SystemUtil.patient.Ybkh00.Trim().Length <= 1)
            {
                return true;
            }
            if (!string.IsNullOrEmpty(yjdjhs))
            {
                // Trailing commas are removed, so "A1,A2," becomes "A1,A2".
                yjdjhs = yjdjhs.TrimEnd(',');
            }

            // Both handlers capture these locals. DoWork fills them on a worker thread, and
            // RunWorkerCompleted reads them only after DoWork has finished.
            string Url = null;
            string errMsg = "";
            string errInfo = "";

            using (BackgroundWorker MyBackgroundWorker = new BackgroundWorker())
            {

                MyBackgroundWorker.DoWork += delegate (Object sender1, DoWorkEventArgs e1)
                {
                   
                    try
                    {
                        string json1 = "{\"jkbh00\":\"3101\",\"ygbh00\":\"" + SystemUtil.userId + "\",\"bmbh00\":\"" + SystemUtil.deptId + "\",\"cflsh0\":\"" + cflsh0 + "\",\"yjdjh0\":\"" + yjdjhs + "\"}";
                        IDictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("json", json1);
                        DateTime sendTime = DateTime.Now;
                        LogHelper.Info("【3101】明细审核事前分析服务发送：" + json1);



                        // The wait for the reply, bounded by the 5000 ms timeout set in
                        // CreatePostHttpResponse, happens on the worker thread rather than the
                        // caller's.
                        string sResult = Post(url, parameters);

                        LogHelper.Info("【3101】明细审核事前分析服务返回(耗时" + (DateTime.Now - sendTime).TotalMilliseconds + "ms)：" + sResult);


                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.LoadXml(sResult);
                        // The reply is XML whose second top-level node holds the JSON text. A
                        // reply with fewer nodes throws, and that lands in the catch below.
                        string json2 = xmldoc.ChildNodes[1].InnerText;
                        JObject obj = (JObject)JsonConvert.DeserializeObject(json2);
                        // Any Code other than "1" becomes an exception carrying Msg.
                        // Service-reported errors and transport errors therefore take the same
                        // path into errMsg and errInfo.
                        if (Convert.ToString(obj["Code"]) != "1")
                        {
                            throw new Exception(Convert.ToString(obj["Msg"]));
                        }
                        Url = Convert.ToString(obj["Url"]);
                    }
                    catch (ServiceException ex)
                    {
                        errMsg = ex.ErrMsg;
                        errInfo = ex.ErrInfo;
                    }
                    catch (Exception ex)
                    {
                        errMsg = ex.Message;
                        errInfo = ex.ToString();
                    }
                };
                // When the worker is started from the UI thread, this handler runs back on that
                // thread, which lets it open the modal dialog.
                MyBackgroundWorker.RunWorkerCompleted += delegate (Object sender2, RunWorkerCompletedEventArgs e2)
                {
                    // Errors are only logged; the caller has already received true.
                    if (!string.IsNullOrEmpty(errMsg) || !string.IsNullOrEmpty(errInfo))
                    {
                        LogHelper.Info("【3101】门诊交易提醒服务异常：" + errInfo + errMsg);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(Url))
                        {
                            FrmWebBrowser fwb = new FrmWebBrowser("门诊交易提醒", Url, 800, 600);
                            fwb.ShowDialog();
                        }
                    }
                };
                MyBackgroundWorker.RunWorkerAsync();
            }
            // Returns before the request completes, so the result never depends on the service
            // reply.
            return true;
        }

        /// <summary>
        /// 门诊交易提醒报警服务
        /// </summary>
        /// <param name="brid00">病人ID</param>
        public static bool ZNJGJK_3103(long? brid00)
        {
            if (open != "Y")
            {
                return true;
            }
            // A missing or zero patient id skips the check.
            if (!(brid00.HasValue && brid00 != 0))
            {
                return true;
            }

            string Url = null;
            string errMsg = "";
            string errInfo = "";

            using (BackgroundWorker MyBackgroundWorker = new BackgroundWorker())
            {

                MyBackgroundWorker.DoWork += delegate (Object sender1, DoWorkEventArgs e1)
                {
                    
                    try
                    {
                        string json1 = "{\"jkbh00\":\"3103\",\"ygbh00\":\"" + SystemUtil.userId + "\",\"bmbh00\":\"" + SystemUtil.deptId + "\",\"brid00\":\"" + brid00 + "\"}";
                        IDictionary<string, string> parameters = new Dictionary<string, string>();
                        parameters.Add("json", json1);
                        DateTime sendTime = DateTime.Now;
                        LogHelper.Info("【3103】门诊交易提醒服务发送：" + json1);

                        string sResult = Post(url, parameters);

                        LogHelper.Info("【3103】门诊交易提醒服务返回(耗时" + (DateTime.Now - sendTime).TotalMilliseconds + "ms)：" + sResult);

                        XmlDocument xmldoc = new XmlDocument();
                        xmldoc.LoadXml(sResult);
                        string json2 = xmldoc.ChildNodes[1].InnerText;
                        JObject obj = (JObject)JsonConvert.DeserializeObject(json2);
                        if (Convert.ToString(obj["Code"]) != "1")
                        {
                            throw new Exception(Convert.ToString(obj["Msg"]));
                        }
                        Url = Convert.ToString(obj["Url"]);
                    }
                    catch (ServiceException ex)
                    {
                        errMsg = ex.ErrMsg;
                        errInfo = ex.ErrInfo;
                    }
                    catch (Exception ex)
                    {
                        errMsg = ex.Message;
                        errInfo = ex.ToString();
                    }
                };
                MyBackgroundWorker.RunWorkerCompleted += delegate (Object sender2, RunWorkerCompletedEventArgs e2)
                {
                    if (!string.IsNullOrEmpty(errMsg) || !string.IsNullOrEmpty(errInfo))
                    {
                        LogHelper.Info("【3103】门诊交易提醒服务异常：" + errInfo + errMsg);
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(Url))
                        {
                            FrmWebBrowser fwb = new FrmWebBrowser("门诊交易提醒", Url, 800, 600);
                            // Unlike the 3101 dialog, this one applies the Maximized setting.
                            if (Maximized != "N")
                            {
                                fwb.WindowState = FormWindowState.Maximized;
                            }
                            fwb.ShowDialog();
                        }
                    }
                };
                MyBackgroundWorker.RunWorkerAsync();
            }
            return true;
        }

        public static HttpWebResponse CreatePostHttpResponse(string url, IDictionary<string, string> parameters)
        {
            HttpWebRequest request = null;
            request = WebRequest.Create(url) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "application/x-www-form-urlencoded";
            // The timeout is in milliseconds and applies to GetRequestStream and GetResponse.
            request.Timeout = 5000;

            if (parameters != null && parameters.Count != 0)
            {
                StringBuilder buffer = new StringBuilder();
                int i = 0;
                foreach (string key in parameters.Keys)
                {
                    // Only the first key is written without a leading &, because i is raised once
                    // and then stays at 1. Example: a single json entry gives json= followed by
                    // the URL-encoded JSON text.
                    if (i > 0)
                    {
                        buffer.AppendFormat("&{0}={1}", key, HttpUtility.UrlEncode(parameters[key]));
                    }
                    else
                    {
                        buffer.AppendFormat("{0}={1}", key, HttpUtility.UrlEncode(parameters[key]));
                        i++;
                    }
                }
                // The form body is sent as UTF-8 bytes. With null or empty parameters, no body is
                // written.
                byte[] data = Encoding.GetEncoding("UTF-8").GetBytes(buffer.ToString());
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }
            // GetResponse throws a WebException on a timeout or an error status, and the request
            // methods' catch blocks record it.
            HttpWebResponse response = request.GetResponse() as HttpWebResponse;
            return response;
        }

        public static string Post(string url, IDictionary<string, string> parameters)
        {
            HttpWebResponse response = CreatePostHttpResponse(url, parameters);
            using (Stream s = response.GetResponseStream())
            {
                // The whole reply is read as UTF-8 text, and callers parse it themselves.
                StreamReader sr = new StreamReader(s, Encoding.UTF8);
                return sr.ReadToEnd();
            }
        }

    }
}
