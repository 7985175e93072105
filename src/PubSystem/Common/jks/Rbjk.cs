/*
 * Reads the settings for an external web-service interface from a dictionary table and builds the
 * SOAP client proxies from them. It then sends a prescription-notification XML for the current
 * registration and patient. Init fills the shared static fields that pushPrescribeNotify reads, so
 * it has to run first. If it has not, the null proxy throws inside pushPrescribeNotify, and that
 * error is only logged.
 */
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.sqlite;
using com.obvivio.his.model.emr.dto;
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using System.Data;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;

namespace Com.Obvivio.PubSystem.Common.jks
{
    public class Rbjk
    {
        #region 公用参数
        /// <summary>
        /// Init fills these from the config rows keyed by BH0000. Each one is an empty string,
        /// never null, once Init has run. The interface is enabled only when open is "Y".
        /// </summary>
        public static string open, hospitalId, url, url_wlgh;
        //成都瑞博
        public static Svc_WebService.EhospitalWebServiceImplV2Service ser = null;
        //成都瑞博-网络诊室挂号
        public static Svc_WebService.IhospitalWebServiceImplService ser_wlgh = null;
        #endregion

        #region 函数
        /// <summary>
        /// 初始化
        /// </summary>
        /// <returns></returns>
        public static bool Init()
        {
            try
            {
                // nvl turns a null BH0001 into a blank, so the query returns both the shared rows
                // (blank BH0001) and the rows for this hospital. Single quotes in the hospital
                // code are doubled.
                string sql1 = "select BH0000,MC0000 from BM_TYZD00 where ZDMC00='瑞博接口' and (nvl(BH0001,' ')=' ' or BH0001='" + Com.Obvivio.PubSystem.Common.Util.SystemUtil.gsHospitalCode.Trim().Replace("'", "''") + "')";
                System.Data.DataTable odt1 = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql1);
                System.Collections.Hashtable htparam1 = new System.Collections.Hashtable();
                if (odt1.Rows.Count > 0) {
                    foreach (DataRow dr in odt1.Rows) {
                        // Only the first row for each key is kept and later duplicates are
                        // skipped. There is no ORDER BY, so when a shared row and a hospital row
                        // share a key, row order decides which one wins.
                        if (!htparam1.Contains(dr["BH0000"])) htparam1.Add(dr["BH0000"], dr["MC0000"]);
                    }
                }
                // A missing key gives null, and "" + null gives "". So an unconfigured setting
                // reads as empty.
                open = "" + htparam1["open"];
                hospitalId = "" + htparam1["hospitalId"];
                url = "" + htparam1["url"];
                url_wlgh = "" + htparam1["url_wlgh"];
                // A disabled interface returns false quietly. Only a missing url or hospitalId
                // shows an error.
                if (open != "Y")
                {
                    return false;
                }
                if (string.IsNullOrEmpty(url))
                {
                    MessageBox.Show("url未配置！", "瑞博接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // open is reset to "N" so that later checks of open treat the interface as
                    // off.
                    open = "N";
                    return false;
                }
                if (string.IsNullOrEmpty(hospitalId))
                {
                    MessageBox.Show("hospitalId未配置！", "瑞博接口_初始化", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    open = "N";
                    return false;
                }
                ser = new Svc_WebService.EhospitalWebServiceImplV2Service();
                ser.Url = url;
                // The second proxy is built only when url_wlgh is set. Otherwise it is not created
                // here.
                if (!string.IsNullOrEmpty(url_wlgh))
                {
                    ser_wlgh = new Svc_WebService.IhospitalWebServiceImplService();
                    ser_wlgh.Url = url_wlgh;
                }
                return true;
            }
            catch (ServiceException se)
            {
                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "瑞博接口_初始化", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "瑞博接口_初始化", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// 推送处方开具提醒
        /// </summary>
        public static void pushPrescribeNotify() {
            try
            {
                string totalAmount = "0";
                // The outer sum adds two inner sums. The first is unpaid prescriptions
                // (cfzt00='0'). The second is exam items with status 0 or 1, both for the current
                // registration. For example, 30 + 20 sends 50. An aggregate always returns one
                // row, so "0" is seldom kept. If nothing matches, the sum is a database null,
                // which Convert.ToString makes an empty string.
                string sql = "select sum(zje) zje from ( select sum(CFZJE0) zje from yf_mzcf00 where cfzt00='0' and CFZJE0>0 and ghid00=" + SystemUtil.dqghxx00.Ghid00;
                //开检
                sql += " union all ";
                sql += "select sum(ZJE000) zje from YJ_YW0000 where xmzt00 in ('0','1') and ZJE000>0 and ZYGHID=" + SystemUtil.dqghxx00.Ghid00 + " )";
                System.Data.DataTable odt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                if (odt.Rows.Count > 0)
                {
                    totalAmount = System.Convert.ToString(odt.Rows[0][0]);
                }
                StringBuilder sb = new StringBuilder();
                sb.Append("<request>");
                sb.Append("<hospitalId>").Append(hospitalId).Append("</hospitalId>");
                sb.Append("<method>").Append("pushPrescribeNotify").Append("</method>");
                sb.Append("<hisRegisterId>").Append(SystemUtil.dqghxx00.Ghid00).Append("</hisRegisterId>");//HIS挂号信息表主键
                sb.Append("<realName>").Append(SystemUtil.patient.Brxm00).Append("</realName>");
                sb.Append("<idCard>").Append(SystemUtil.patient.Brzjbh).Append("</idCard>");
                sb.Append("<patientCard>").Append(SystemUtil.patient.Kmh000).Append("</patientCard>");//EMR系统患者注册号
                // Only the date is sent, with no time part.
                sb.Append("<createDate>").Append(DateTime.Now.ToString("yyyy-MM-dd")).Append("</createDate>");
                sb.Append("<totalAmount>").Append(totalAmount).Append("</totalAmount>");
                sb.Append("</request>");
                // This is the start time for the elapsed-milliseconds figure in the log lines.
                DateTime dtkssj = DateTime.Now;
                // Registrations flagged "1" go through the second proxy's pushData. All others go
                // through the main proxy's pushHisData. If the second proxy was never built, the
                // null access lands in the catch below.
                if (SystemUtil.dqghxx00.Wlzsgh == "1") {
                    LogHelper.Info("瑞博[推送处方开具提醒]url_网络诊室挂号：" + url_wlgh);
                    LogHelper.Info("瑞博[推送处方开具提醒]发送_网络诊室挂号：" + sb.ToString());
                    string str = ser_wlgh.pushData(sb.ToString());
                    LogHelper.Info("瑞博[推送处方开具提醒]返回_网络诊室挂号(耗时：" + (DateTime.Now - dtkssj).TotalMilliseconds + "ms)：" + str);
                } else {
                    LogHelper.Info("瑞博[推送处方开具提醒]url：" + url);
                    LogHelper.Info("瑞博[推送处方开具提醒]发送：" + sb.ToString());
                    string response = ser.pushHisData(sb.ToString());
                    LogHelper.Info("瑞博[推送处方开具提醒]返回(耗时：" + (DateTime.Now - dtkssj).TotalMilliseconds + "ms)：" + response);
                }
            }
            catch (ServiceException ex)
            {
                // Failures are only logged. The method returns void, so the caller never learns
                // that the push failed.
                LogHelper.Info("瑞博[推送处方开具提醒]报错：" + ex.ErrInfo + ex.ErrMsg);
                return;
            }
            catch (Exception ex)
            {
                LogHelper.Info("瑞博[推送处方开具提醒]报错：" + ex.Message + ex.StackTrace);
                return;
            }
        }
        #endregion
    }
}
