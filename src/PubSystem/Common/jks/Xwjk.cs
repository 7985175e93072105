/*
 * Sends the current doctor's queue state to an external calling service as a hand-built JSON POST.
 * Init loads the open flag, url and plugin from the dictionary table into static fields, and Call
 * does nothing unless Init has left open at "Y". Call finds the user's active schedule row for
 * today and loads every patient row under it. It splits those rows into the called patient, a
 * waiting list and a past list, and sends them through Post. Errors from queries, the request or
 * the reply are caught and shown in message boxes rather than thrown to the caller.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.sqlite;
using System.Data;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Net;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace Com.Obvivio.PubSystem.Common.jks
{
    /// <summary>
    /// 星网叫号接口
    /// </summary>
    public class Xwjk
    {
        /// <summary>
        /// Set by Init; "Y" enables Call, and Init resets it to "N" when url or plugin is missing.
        /// </summary>
        public static string open = "N";
        /// <summary>
        /// Target address for Post, taken from the dictionary row whose BH0000 is "url".
        /// </summary>
        public static string url = "";
        /// <summary>
        /// Sent as the plugin value of every request, from the dictionary key "plugin".
        /// </summary>
        public static string plugin = "";

        /// <summary>
        /// 初始化
        /// </summary>
        public static bool Init()
        {
            try
            {
                string sql = "select BH0000,MC0000 from BM_TYZD00 where ZDMC00='星网叫号接口'";
                DataTable tyzdDs = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                // Maps each BH0000 code to its MC0000 value; a later row with the same code
                // overwrites an earlier one.
                Hashtable hash = new Hashtable();
                if (tyzdDs.Rows.Count > 0)
                    foreach (DataRow dr in tyzdDs.Rows)
                        hash[dr["BH0000"].ToString()] = dr["MC0000"];
                // A missing key gives null, and null + "" turns it into an empty string, so an
                // absent entry reads as not open.
                open = hash["open"] + "";
                if (open != "Y")
                    return false;
                url = hash["url"] + "";
                plugin = hash["plugin"] + "";
                // Both checks also turn open off, so a later Call stays silent instead of posting
                // to an empty address.
                if (string.IsNullOrEmpty(url))
                {
                    open = "N";
                    MessageBox.Show("星网叫号接口url未配置", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (string.IsNullOrEmpty(plugin))
                {
                    open = "N";
                    MessageBox.Show("星网叫号接口plugin未配置", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "星网叫号接口_初始化", MessageBoxIconX.Error);
                // Init reports failure through its return value after showing the error.
                return false;
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "星网叫号接口_初始化", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// 叫号
        /// </summary>
        /// <param name="id">当前叫号(打开呼叫页面是传null)</param>
        public static void Call(long? id)
        {
            try
            {
                // Skipped entirely unless Init succeeded.
                if (open != "Y")
                    return;

                string sql;

                // Picks the user's schedule row for today whose time window overlaps now within
                // one hour on each side: start no later than an hour ahead, end no earlier than an
                // hour ago; SYGHS0 is GHXHS0 minus GHYGHS, e.g. 30 and 22 give 8 remaining.
                sql = @"select A.GHHBID,B.CKMC00,(A.GHXHS0-A.GHYGHS) SYGHS0,(select X.WBKSMC from BM_BMBM00 X where X.BMBH00=" + SystemUtil.deptId +
                @") WBKSMC,B.MRBZ00,B.CKBH00 from SF_YSGHHB A,BM_CKBM00 B where A.GHHZCK=B.CKBH00 and A.TZBZ00 = '0' and A.GHMZSJ = to_char(sysdate, 'yyyymmdd') and A.GHQSSJ<=to_char(sysdate+1/24,'hh24:mi:ss') and A.GHJSSJ>=to_char(sysdate-1/24,'hh24:mi:ss') and A.GHYSBH=" + SystemUtil.userId;

                DataTable ds = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                string jzzt = "";
                int xh = 0;
                int remaincount = 0;
                string patientname = "";
                string cardno = "";
                string guahaoid = "";
                string regtime = "";
                string ghhbid = "";
                string activate = "";
                int waitcount = 0;
                string boxno = "";
                // With no matching schedule nothing is sent; with several, only the first row is
                // used.
                if (ds.Rows.Count == 0) return;
                jzzt = Convert.ToString(ds.Rows[0]["CKMC00"]);
                remaincount = Convert.ToInt32(ds.Rows[0]["SYGHS0"]);
                ghhbid = Convert.ToString(ds.Rows[0]["GHHBID"]);
                activate = Convert.ToString(ds.Rows[0]["MRBZ00"]);
                boxno = Convert.ToString(ds.Rows[0]["CKBH00"]);
                string roomname = Convert.ToString(ds.Rows[0]["WBKSMC"]);
                //取得接诊院区全部待就诊患者列表
                sql = @"select A.ID0000,A.HZXH00,A.GHH000,A.HZZT00,A.DJSJ00,
(select X.BRXM00 from BM_BRXXB0 X where X.BRID00=A.BRID00) BRXM00,
(select X.KMH000 from IC_YHXX00 X where X.BRID00=A.BRID00 and ZT0000='1' and rownum=1) KMH000";
                // Rows are ordered by DLXH00, which sets the order of the waiting and past lists
                // sent below.
                sql = sql + " from SF_HZBR00 A where A.YSPBID=" + ghhbid + " order by A.DLXH00";
                ds = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                if (ds.Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Rows)
                    {
                        // When id is null this comparison is false for every row, so no patient is
                        // marked as called, the doingpatient fields keep their defaults (ticket
                        // "0号", empty name) and all waiting rows go to the lists.
                        if (Convert.ToInt64(dr["ID0000"]) == id)//当前叫号
                        {
                            xh = Convert.ToInt32(dr["HZXH00"]);
                            patientname = Convert.ToString(dr["BRXM00"]);
                            cardno = Convert.ToString(dr["KMH000"]);
                            guahaoid = Convert.ToString(dr["GHH000"]);
                            regtime = Convert.ToString(dr["DJSJ00"]);
                        }
                        else if ("0,1,2,4,5".Contains(Convert.ToString(dr["HZZT00"])))
                        {
                            // A row counts as waiting when its HZZT00 text is found in
                            // "0,1,2,4,5"; a status of 3 is not counted.
                            waitcount++;
                        }
                    }
                }

                StringBuilder json = new StringBuilder();
                StringBuilder sd = new StringBuilder();
                StringBuilder sp = new StringBuilder();

                json.Append("{");
                // A fresh GUID per call gives each request its own sid.
                json.Append("\"sid\": \"" + Guid.NewGuid().ToString() + "\",");
                json.Append("\"plugin\": \"" + plugin + "\",");
                json.Append("\"type\": \"his\",");
                json.Append("\"doctor\": {");
                json.Append("\"callerip\": \"" + SystemUtil.getIp() + "\",");
                json.Append("\"doctorname\": \"" + SystemUtil.userName + "\",");
                json.Append("\"doctorno\": \"" + SystemUtil.userId + "\",");
                json.Append("\"departmentname\": \"" + roomname + "\",");
                json.Append("\"departmentno\": \"" + SystemUtil.deptId + "\",");
                json.Append("\"category\": \"mz\",");
                json.Append("\"roomname\": \"" + jzzt + "\",");
                json.Append("\"waitcount\": \"" + waitcount + "\",");
                json.Append("\"remaincount\": \"" + remaincount + "\",");
                json.Append("\"boxno\": \"" + activate + "\",");
                json.Append("\"roomno\": \"" + boxno + "\"");
                json.Append("},");
                json.Append("\"doingpatient\": {");
                json.Append("\"ticketno\": \"" + xh + "号\",");
                json.Append("\"name\": \"" + patientname + "\",");
                json.Append("\"cardno\": \"" + cardno + "\",");
                json.Append("\"guahaoid\": \"" + guahaoid + "\",");
                json.Append("\"patienttype\": \"\",");
                json.Append("\"regtime\": \"" + regtime + "\"");
                json.Append("},");
                json.Append("\"waitpatientlist\": [");

                // Applies the same test as the count above, so waitcount equals the number of
                // entries in this array.
                foreach (DataRow dr in ds.Rows)
                {
                    if (Convert.ToInt64(dr["ID0000"]) != id && "0,1,2,4,5".Contains(Convert.ToString(dr["HZZT00"])))
                    {
                        sd.Append("{");
                        sd.Append("\"ticketno\": \"" + dr["HZXH00"] + "号\",");
                        sd.Append("\"name\": \"" + dr["BRXM00"] + "\",");
                        sd.Append("\"cardno\": \"" + dr["KMH000"] + "\",");
                        sd.Append("\"guahaoid\": \"" + dr["GHH000"] + "\",");
                        sd.Append("\"patienttype\": \"\",");
                        sd.Append("\"regtime\": \"" + dr["DJSJ00"] + "\"");
                        sd.Append("},");
                    }
                }
                // TrimEnd drops the comma after the last object; with no entries the array is just
                // [].
                json.Append(sd.ToString().TrimEnd(','));
                json.Append("],");

                json.Append("\"pastpatientlist\": [");

                foreach (DataRow dr in ds.Rows)
                {
                    // Past patients are rows with status text "2", which also appear in the
                    // waiting list above, the called patient excluded.
                    if (Convert.ToInt64(dr["ID0000"]) != id && "2".Contains(Convert.ToString(dr["HZZT00"])))
                    {
                        sp.Append("{");
                        sp.Append("\"ticketno\": \"" + dr["HZXH00"] + "号\",");
                        sp.Append("\"name\": \"" + dr["BRXM00"] + "\",");
                        sp.Append("\"cardno\": \"" + dr["KMH000"] + "\",");
                        sp.Append("\"guahaoid\": \"" + dr["GHH000"] + "\",");
                        sp.Append("\"patienttype\": \"\",");
                        sp.Append("\"regtime\": \"" + dr["DJSJ00"] + "\"");
                        sp.Append("},");
                    }
                }
                json.Append(sp.ToString().TrimEnd(','));
                json.Append("]");

                json.Append("}");

                LogHelper.Info("星网叫号接口发送：" + json);
                DateTime start = DateTime.Now;
                // Post throws on network or HTTP errors, and those land in the catch blocks below.
                string res = Post(url, json.ToString());
                LogHelper.Info("星网叫号接口返回：(耗时" + (DateTime.Now - start).TotalMilliseconds + "ms)" + res);
                JObject obj = (JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(res);
                // Any errcode other than "0" shows the raw reply to the user; nothing is retried
                // or returned.
                if (obj["errcode"].ToString() != "0")
                {
                    MessageBox.Show("星网叫号接口错误！" + res, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (ServiceException se)
            {
                // Both handlers absorb the error, so Call never throws to its caller.
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "星网叫号接口_呼叫", MessageBoxIconX.Error);
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "星网叫号接口_呼叫", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Sends strContent as a JSON POST body and returns the whole response body as text,
        /// throwing WebException for failed requests or error status codes.
        /// </summary>
        public static string Post(string url, string strContent)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            //POST请求
            request.Method = "POST";
            request.ContentType = "application/json";
            // StreamWriter writes UTF-8 by default, so the body is sent as UTF-8.
            using (StreamWriter sw = new StreamWriter(request.GetRequestStream()))
            {
                sw.Write(strContent);
                sw.Close();
            }

            HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            // ContentEncoding holds the Content-Encoding header; when it is empty the body is
            // decoded as UTF-8.
            string encoding = response.ContentEncoding;
            if (encoding == null || encoding.Length < 1)
            {
                encoding = "UTF-8"; //默认编码  
            }
            StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.GetEncoding(encoding));
            string retString = reader.ReadToEnd();
            return retString;
        }
    }
}
