/*
 * Pushes outpatient records to an integration platform as XML messages over a message queue:
 * patient details, diagnoses, prescriptions, orders and contact details. Init must run first. It
 * reads a settings dictionary from the database, sets the static open switch, and loads the
 * credentials that GetHead writes into every header. Each Send method returns at once unless open
 * is "Y". Otherwise it wraps GetHead plus view rows, turned column by column into elements, in an
 * ESBEntry envelope and hands it to PutMsg for a put-then-wait-for-reply round trip. Query and
 * queue exceptions are caught in each public method and shown in a message box, not rethrown.
 */
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using MQDLL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Com.Obvivio.PubSystem.Common.jks
{
    public class HtJk
    {
        /// <summary>
        /// Master switch read by every Send method. It starts as "N", so nothing is sent until Init
        /// has loaded "Y" from the settings table.
        /// </summary>
        public static String open = "N";
        /// <summary>
        /// Filled by Init only when open is "Y". Until then GetHead writes empty UserName and
        /// Password elements, because concatenating null yields an empty string.
        /// </summary>
        public static String UserName = null;
        public static String Password = null;
        public static String url = null;

        /// <summary>
        /// Returns true only when the settings rows exist and the "open" entry reads exactly "Y".
        /// If the query throws, open keeps whatever value it had before the call.
        /// </summary>
        public static bool Init()
        {
            try
            {
                String sql = "select BH0000,MC0000 from BM_TYZD00 where ZDMC00='海泰电子病历'";
                DataTable tt = (DataTable)SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                Hashtable ht = new Hashtable();
                if (tt.Rows.Count > 0)
                {
                    foreach (DataRow dr in tt.Rows)
                    {
                        // Keys are BH0000 codes such as "open", "UserName", "Password" and "url",
                        // and values come from MC0000. A duplicate code overwrites the earlier
                        // one, so the last row read wins.
                        ht[dr["BH0000"].ToString()] = dr["MC0000"];
                    }
                }
                // Prefixing "" turns a missing key (null) or a DBNull value into an empty string,
                // so an absent "open" row leaves the switch off instead of throwing.
                open = "" + ht["open"];
                // The credentials are loaded only after this check, so with the switch off they
                // keep their previous values.
                if (open != "Y") return false;
                UserName = "" + ht["UserName"];
                Password = "" + ht["Password"];
                url = "" + ht["url"];

                return true;
            }
            catch (ServiceException e)
            {
                MessageBoxX.Show(e.ErrMsg, e.ErrInfo, "海泰电子病历_初始化", MessageBoxIconX.Error);
            }
            catch (System.Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "海泰电子病历_初始化", MessageBoxIconX.Error);
            }
            // Reached only after an exception has been shown, so callers see false both for
            // "disabled" and for "failed".
            return false;
        }

        //消息调用
        public static DateTime dt1 = DateTime.Now;

        /// <summary>
        /// Sends one request and returns the reply text. The reply is an empty string when the wait
        /// ends with code 2033. Any other non-1 return code is thrown as an Exception. PutMsg
        /// catches nothing itself, so the Send methods' own catch blocks display these failures.
        /// </summary>
        public static string PutMsg(String putMessage, String serviceId)
        {
            // dt1 is a shared static, so overlapping calls overwrite each other's start time and
            // the logged duration reflects the latest call.
            dt1 = DateTime.Now;
            // The lazy pattern masks each Password element separately. For example,
            // "<Password>abc</Password><X/>" is logged as "<Password>***</Password><X/>". A null
            // message is logged as empty instead of failing in Regex.Replace.
            LogHelper.Info("集成平台接口发送：" + Regex.Replace(putMessage ?? "", "<Password>.*?</Password>", "<Password>***</Password>"));
            // A new QueueTools instance, and a new connection, is made per call. Nothing is kept
            // open between messages.
            QueueTools oTools = new QueueTools();

            // Connect to the Queue Manager
            int iReturn = oTools.connect("");
            if (iReturn != 1)
            {
                throw new Exception("连接失败，异常代码：" + iReturn);
            }

            // Filled by putMsg through ref, then used as the correlation key when waiting for the
            // matching reply.
            String messageId = String.Empty;

            // putMessage
            iReturn = oTools.putMsg(serviceId, "0", putMessage, ref messageId);
            if (iReturn != 1)
            {
                throw new Exception("推送消息失败，异常代码：" + iReturn);
            }

            String message = String.Empty;

            // getMessage   10秒
            iReturn = oTools.getMsgById(serviceId, "1", 10000, messageId, ref message);

            #region 没有拿到返回消息时的处理
            // A 2033 result falls through with message still String.Empty. The method then
            // disconnects and returns "" as if it had succeeded.
            if (iReturn == 2033)
            {
            }
            else if (iReturn != 1)
            {
                throw new Exception("推送消息失败，异常代码：" + iReturn);
            }
            #endregion

            // disconnect
            iReturn = oTools.disconnect();
            if (iReturn != 1)
            {
                throw new Exception("断开队列管理器连接失败，异常代码：" + iReturn);
            }

            LogHelper.Info("集成平台接口发送完成(耗时" + (DateTime.Now - dt1).TotalMilliseconds + "ms)");
            LogHelper.Info("messageId=" + messageId);
            LogHelper.Info("message=" + message);
            return message;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil. Null stays null, and the callers' string concatenation then
        /// yields ''.
        /// </summary>
        private static String EscapeSql(String value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma-separated list into quoted SQL literals for an IN clause. It trims items,
        /// drops empty ones and accepts items already wrapped in quotes. For example, "a,
        /// 'b''c',,d" gives 'b''c' unwrapped to b'c and re-escaped, and the result is
        /// 'a','b''c','d'. Null returns null.
        /// </summary>
        private static String QuoteSqlList(String values)
        {
            if (values == null) return null;
            List<String> items = new List<String>();
            foreach (String part in values.Split(','))
            {
                String item = part.Trim();
                if (item.Length == 0) continue;
                if (item.Length >= 2 && item.StartsWith("'") && item.EndsWith("'"))
                {
                    // Unwrapping first and re-escaping afterwards means an item already quoted by
                    // the caller is not escaped twice.
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                }
                items.Add("'" + EscapeSql(item) + "'");
            }
            return String.Join(",", items);
        }

        //患者信息  入院时调用
        public static void SendBrxx(String ghh000) {
            // Sends fid PS10005 with every column of the first matching row of the view as an
            // element named after the column. An empty result makes Rows[0] throw, and the general
            // catch below shows that error.
            try
            {
                if (open != "Y") return;

                String fid = "PS10005";
                StringBuilder sb = new StringBuilder();
                String head = GetHead(fid);
                sb.Append("<ESBEntry>");
                sb.Append(head);
                //业务请求节点
                sb.Append("<MsgInfo>");
                sb.Append("<Msg id=\"1\" lastUpdate =\""+DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+"\" action=\"insert\">");

                String usql = "select * from VW_SF_BRXXB0_HTBL where OUTHOSP_INDEX_NO='" + EscapeSql(ghh000) + "'";
                DataTable jgdt1 = (DataTable)SqliteQueryMgr.getInstance().queryDataServiceOracle(usql);
                DataRow dr1 = jgdt1.Rows[0];
                foreach (DataColumn column in jgdt1.Columns)
                {
                    sb.Append("<"+column.ColumnName+">" + dr1[column.ColumnName] + "</"+column.ColumnName+">");
                }
                
                sb.Append("</Msg>");
                sb.Append("</MsgInfo>");
                sb.Append("</ESBEntry>");

                PutMsg(sb.ToString(),fid);
                 
            }
            catch (ServiceException e)
            {
                MessageBoxX.Show(e.ErrMsg, e.ErrInfo, "海泰电子病历_门诊就诊信息推送", MessageBoxIconX.Error);
            }
            catch (System.Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "海泰电子病历_门诊就诊信息推送", MessageBoxIconX.Error);
            }
        }
        //诊断明细推送
        public static void SendZdxx(String ghh000) {
            // Sends fid PS10008. Columns named in onlyOne are written once from the first row.
            // Every row then adds a DETAIL element holding the remaining columns.
            try
            {
                if (open != "Y") return;

                String fid = "PS10008";
                StringBuilder sb = new StringBuilder();
                String head = GetHead(fid);
                sb.Append("<ESBEntry>");
                sb.Append(head);
                //业务请求节点
                sb.Append("<MsgInfo>");
                sb.Append("<Msg id=\"1\" lastUpdate =\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\" action=\"insert\">");

                // The ordering decides which row is Rows[0] and therefore supplies the single copy
                // of the onlyOne fields. It also fixes the order of the DETAIL blocks.
                String usql = "select * from VW_YS_BRZDXX_HTBL where OUTHOSP_INDEX_NO='" + EscapeSql(ghh000) + "' order by ZZDBZ0,PLXH00";
                DataTable jgdt1 = (DataTable)SqliteQueryMgr.getInstance().queryDataServiceOracle(usql);

                // Leading and trailing commas let the Contains checks below match whole column
                // names only. For example, a column "OI" does not match ",OI_IND,".
                String onlyOne = ",OUTHOSP_INDEX_NO,VISIT_CARD_NO,OUTHOSP_NO,INHOSP_INDEX_NO,MR_NO,INHOSP_NUM,INHOSP_NO,PAT_INDEX_NO,OI_IND,PAT_CHIEF_DESCR,DIAGNOSIS_CLASS_CODE,DIAGNOSIS_CLASS_NAME,OPER_TYPE,VISIT_DEPT_CODE,VISIT_DEPT_NAME,";

                DataRow dr1 = jgdt1.Rows[0];
                foreach (DataColumn column in jgdt1.Columns)
                {
                    if (!onlyOne.Contains("," + column.ColumnName + ",")) continue;
                    // The two sort columns are left out of both the header part and the DETAIL
                    // blocks.
                    if (column.ColumnName == "PLXH00" || column.ColumnName == "ZZDBZ0") continue;
                    sb.Append("<" + column.ColumnName + ">" + dr1[column.ColumnName] + "</" + column.ColumnName + ">");
                }
                foreach (DataRow dr3 in jgdt1.Rows)
                {
                    sb.Append("<DETAIL>");
                    foreach (DataColumn column in jgdt1.Columns)
                    {
                        if (onlyOne.Contains("," + column.ColumnName + ",")) continue;
                        if (column.ColumnName == "PLXH00" || column.ColumnName == "ZZDBZ0") continue;
                        sb.Append("<" + column.ColumnName + ">" + dr3[column.ColumnName] + "</" + column.ColumnName + ">");
                    }
                    sb.Append("</DETAIL>");
                }
                
                sb.Append("</Msg>");
                sb.Append("</MsgInfo>");
                sb.Append("</ESBEntry>");

                PutMsg(sb.ToString(), fid);

            }
            catch (ServiceException e)
            {
                MessageBoxX.Show(e.ErrMsg, e.ErrInfo, "海泰电子病历_门诊诊断信息同步", MessageBoxIconX.Error);
            }
            catch (System.Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "海泰电子病历_门诊诊断信息同步", MessageBoxIconX.Error);
            }
        }


        //处方信息
        public static String SendCfxx(String cflsh0, ArrayList list)
        {
            // With list null, this sends the whole prescription identified by cflsh0 and returns
            // the XML. With a list, it collects the item ids, takes cflsh0 from the first item
            // when none is given, and limits the details to those ids. In that case it writes
            // status 130 and only returns the XML without sending it. It returns "" when the
            // switch is off or an error was shown.
            try
            {
                if (open != "Y") return "";
                String cfids = null;
                if (list != null)
                {
                    cfids = "";
                    // Each list element is cast to Ys_cfmx00ExtDTO. Any other element type throws
                    // InvalidCastException, which the general catch shows.
                    foreach (Ys_cfmx00ExtDTO dyCfmx00ExtDTO in list)
                    {
                        cfids += dyCfmx00ExtDTO.Cfid00 + ",";
                        if (cflsh0 == null)
                        {
                            cflsh0 = dyCfmx00ExtDTO.Cflsh0;
                        }
                    }
                    // For example, items with ids 11 and 12 give "11,12", which QuoteSqlList later
                    // turns into '11','12'.
                    cfids = cfids.TrimEnd(',');
                }


                String fid = "PS35002";
                StringBuilder sb = new StringBuilder();
                String head = GetHead(fid);
                sb.Append("<ESBEntry>");
                sb.Append(head);
                //业务请求节点
                sb.Append("<MsgInfo>");
                sb.Append("<Msg id=\"1\" lastUpdate =\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\" action=\"insert\">");
                String usql = "select * from VW_YS_CFXXB0_HTBL where ORDER_SN='" + EscapeSql(cflsh0) + "'";
                DataTable jgdt1 = (DataTable)SqliteQueryMgr.getInstance().queryDataServiceOracle(usql);
                foreach (DataRow dr1 in jgdt1.Rows)
                {
                    foreach (DataColumn column in jgdt1.Columns)
                    {
                        // Only for the item-list case: the view's own status value is replaced by
                        // the fixed 130.
                        if (column.ColumnName == "OUT_ORDER_STATUS" && cfids != null)
                        {
                            sb.Append("<OUT_ORDER_STATUS>130</OUT_ORDER_STATUS>");    
                        }
                        else
                        {
                            sb.Append("<" + column.ColumnName + ">" + dr1[column.ColumnName] + "</" + column.ColumnName + ">");
                        }
                        
                    }
                }
                usql = "select * from VW_YS_CFMX00_HTBL where PARENT_ORDER_SN='" + EscapeSql(cflsh0) + "'";
                if (cfids != null)
                {
                    usql += " and PRES_DETAIL_NO in(" + QuoteSqlList(cfids) + ")";
                }
                jgdt1 = (DataTable)SqliteQueryMgr.getInstance().queryDataServiceOracle(usql);
                foreach (DataRow dr1 in jgdt1.Rows)
                {
                    sb.Append("<DETAIL>");
                    foreach (DataColumn column in jgdt1.Columns)
                    {
                        sb.Append("<" + column.ColumnName + ">" + dr1[column.ColumnName] + "</" + column.ColumnName + ">");
                    }
                    if (cfids != null)
                    {
                        sb.Append("<OUT_ORDER_STATUS>130</OUT_ORDER_STATUS>");
                    }
                    sb.Append("</DETAIL>");
                }
           
                sb.Append("</Msg>");
                sb.Append("</MsgInfo>");
                sb.Append("</ESBEntry>");
                // The message is built in both cases but queued only for a whole-prescription
                // send. The list case leaves sending to whoever uses the returned string.
                if (cfids == null)
                {
                    PutMsg(sb.ToString(), fid);
                }
                return sb.ToString();
            }
            catch (ServiceException e)
            {
                MessageBoxX.Show(e.ErrMsg, e.ErrInfo, "海泰电子病历_门诊处方信息推送", MessageBoxIconX.Error);
            }
            catch (System.Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "海泰电子病历_门诊处方信息推送", MessageBoxIconX.Error);
            }
            return "";
        }



        //医疗项目（YJ0200_HT）
        public static void SendYjyw(String yjdjh0s,String flag)
        {
            // yjdjh0s is a comma-separated list of order numbers. It produces one Msg element per
            // matching row, each with id="1", inside a single message sent with the same fid as
            // the prescriptions. flag "delete" replaces each row's OUT_ORDER_STATUS with 130. With
            // no matching rows, an empty MsgInfo is still sent.
            try
            {
                if (open != "Y") return;

                String fid = "PS35002";
                StringBuilder sb = new StringBuilder();
                String head = GetHead(fid);
                sb.Append("<ESBEntry>");
                sb.Append(head);
                sb.Append("<MsgInfo>");
                String usql = "select * from VW_YS_YJYW00_HTBL where ORDER_SN in(" + QuoteSqlList(yjdjh0s) + ")";
                DataTable jgdt1 = (DataTable)SqliteQueryMgr.getInstance().queryDataServiceOracle(usql);
                foreach (DataRow dr1 in jgdt1.Rows)
                {
                    sb.Append("<Msg id=\"1\" lastUpdate =\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\" action=\"insert\">");
                    foreach (DataColumn column in jgdt1.Columns)
                    {
                        if (column.ColumnName == "OUT_ORDER_STATUS" && flag == "delete")
                        {
                            sb.Append("<OUT_ORDER_STATUS>130</OUT_ORDER_STATUS>");
                        }else{
                            sb.Append("<" + column.ColumnName + ">" + dr1[column.ColumnName] + "</" + column.ColumnName + ">");    
                        }
                    }
                    sb.Append("</Msg>");
                }
                sb.Append("</MsgInfo>");
                sb.Append("</ESBEntry>");

                PutMsg(sb.ToString(), fid);

            }
            catch (ServiceException e)
            {
                MessageBoxX.Show(e.ErrMsg, e.ErrInfo, "海泰电子病历_门诊医技推送", MessageBoxIconX.Error);
            }
            catch (System.Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "海泰电子病历_门诊医技推送", MessageBoxIconX.Error);
            }
        }

        //用于在患者档案里面  推送患者联系方式  身份证号
        public static void SendBrxx2(Bm_brxxb0DTO dto)
        {
            // Builds fid PS10004 directly from the DTO fields instead of a view, with OPER_TYPE
            // fixed at 2. A null dto throws NullReferenceException, which the general catch shows.
            try
            {
                if (open != "Y") return;

                String fid = "PS10004";
                StringBuilder sb = new StringBuilder();
                String head = GetHead(fid);
                sb.Append("<ESBEntry>");
                sb.Append(head);
                //业务请求节点
                sb.Append("<MsgInfo>");
                sb.Append("<Msg id=\"1\" lastUpdate =\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\" action=\"insert\">");

                sb.Append("<PAT_INDEX_NO>"+dto.Brid00+"</PAT_INDEX_NO>");
                sb.Append("<PHONE_NO>" + dto.Brdh00 + "</PHONE_NO>");
                sb.Append("<CURR_ADDR>" + dto.Brlxdz + "</CURR_ADDR>");
                sb.Append("<CURR_ADDR>" + dto.Brdh00 + "</CURR_ADDR>");
                sb.Append("<CONTACT_PHONE_NO>" + dto.Brlxdh + "</CONTACT_PHONE_NO>");
                sb.Append("<CERTIFICATE_NO>" + dto.Brzjbh + "</CERTIFICATE_NO>");
                sb.Append("<CERTIFICATE_TYPE_NAME>" + dto.Brzjlx + "</CERTIFICATE_TYPE_NAME>");
                sb.Append("<DATE_BIRTH>" + dto.Brcsrq + "</DATE_BIRTH>");
                sb.Append("<OPER_TYPE>2</OPER_TYPE>");

                sb.Append("</Msg>");
                sb.Append("</MsgInfo>");
                sb.Append("</ESBEntry>");

                PutMsg(sb.ToString(),fid);
                 
            }
            catch (ServiceException e)
            {
                MessageBoxX.Show(e.ErrMsg, e.ErrInfo, "海泰电子病历_门诊就诊信息推送", MessageBoxIconX.Error);
            }
            catch (System.Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "海泰电子病历_门诊就诊信息推送", MessageBoxIconX.Error);
            }
        }


        /// <summary>
        /// Builds the two header blocks placed in every envelope. AccessControl carries the
        /// credentials loaded by Init plus fid. MessageHeader repeats fid with the fixed source
        /// S01, target S02, ReturnFlag 0 and the current time. Before Init has loaded the
        /// credentials, their elements are empty.
        /// </summary>
        public static String GetHead(String fid)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<AccessControl>");
            sb.Append("<UserName>" + UserName + "</UserName>");
            sb.Append("<Password>" + Password + "</Password>");
            sb.Append("<SysFlag>1</SysFlag>");
            sb.Append("<Fid>" + fid + "</Fid>");
            sb.Append("</AccessControl>");

            sb.Append("<MessageHeader>");
            sb.Append("<Fid>" + fid + "</Fid>");
            sb.Append("<SourceSysCode>S01</SourceSysCode>");
            sb.Append("<ReturnFlag>0</ReturnFlag>");
            sb.Append("<TargetSysCode>S02</TargetSysCode>");
            sb.Append("<MsgDate>" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "</MsgDate>");
            sb.Append("</MessageHeader>");

            return sb.ToString();

        }

    }
}
