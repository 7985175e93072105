/*
 * Queries a configured external service for a patient's recent and mutually recognised exam and
 * test records, and shows the returned pages in an embedded browser window. It also reads locally
 * stored outside exam reports, saves recognition references back to the service, and validates 15-
 * and 18-digit ID numbers. Each lookup first takes the ID number and ID type from
 * SystemUtil.patient, falling back to table BM_BRXXB0 keyed by SystemUtil.dqghxx00.Brid00. It then
 * reads its endpoint from a BM_TYZD00 dictionary row and calls HttpPost. All methods share the
 * static log, created by whichever runs first, and the single window held in frm, which is closed
 * and disposed before a new one replaces it.
 */
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.BrowserFrm;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Logs;
using Com.Obvivio.PubSystem.Common.Util;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

using System.Data;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.emr.ext;
using log4net;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using System.Security.Cryptography;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Com.Obvivio.PubSystem.Common.Jcjyhrjk {
	/// <summary>
	/// Has no instance state; the static fields are shared by all callers for the life of the
	/// process, so a window opened by one method is closed by the next method that opens a window.
	/// </summary>
	public static class JcjyhrjkHandler {
		/// <summary>
		/// 日志
		/// </summary>
		static LogFile log = null;
		/// <summary>
		/// The one browser window at a time; ShowForm and GetJyJcHrXm close and dispose it before
		/// assigning a new UrlJm, and Formclose closes it without clearing the reference.
		/// </summary>
		public static UrlJm frm;
		/// <summary>
		/// One-shot flag: when it is true and GetJyJcXm finds no recent records, a notice is shown
		/// once and the flag is reset to false, so later empty results stay silent until it is set
		/// again.
		/// </summary>
		public static bool isTsNo = false;

		/// <summary>
		/// 近期检查和近期检验接口
		/// </summary>
		/// <param name="jcjybz">检查标识  1 检查 2 检验 </param>
		/// <returns></returns>
		public static bool GetJyJcXm(string jcjybz) {
			// Passes false, so the window is skipped only when jcjybz is empty and parameter
			// YS_DKSFBXSJCJYHRJM is "Y".
			return GetJyJcXm(jcjybz, false);
		}

		/// <summary>
		/// 近期检查和近期检验接口
		/// </summary>
		/// <param name="jcjybz">检查标识  1 检查 2 检验 </param>
		/// <param name="isXsJyJcXm">是否显式检验检查项目窗体 (配置参数 YS_DKSFBXSJCJYHRJM 等于N的时候，医生点开窗口的时候首先显示检验检查项目)</param>
		/// <returns></returns>
		public static bool GetJyJcXm(string jcjybz, bool isXsJyJcXm) {
			// Both values start empty, so a missing patient, or a patient whose fields are null or
			// blank, leads into the database fallback below.
			string sfzjh0 = string.Empty;
			string sfzjlx = string.Empty;
			if (SystemUtil.patient != null) {
				if (!string.IsNullOrEmpty(Convert.ToString(SystemUtil.patient.Brzjbh))) {
					sfzjh0 = Convert.ToString(SystemUtil.patient.Brzjbh).Trim();
				}
				if (!string.IsNullOrEmpty(Convert.ToString(SystemUtil.patient.Brzjlx))) {
					sfzjlx = Convert.ToString(SystemUtil.patient.Brzjlx).Trim();
				}
			}
			// The fallback runs when either value is missing and then overwrites both from the
			// same row, so a patient with a number but no type gets the stored pair.
			if ((sfzjh0 == null || sfzjh0 == "") || (sfzjlx == null || sfzjlx == "")) {
				// to_char makes both columns strings; the first row's Name is the ID number and
				// its Value the ID type. If no row comes back, the method goes on with whatever
				// values it already had.
				ArrayList alst = CommonHandler.getComboxList("to_char(BRZJBH)", "to_char(BRZJLX)", "BM_BRXXB0", "  WHERE BRID00 = " + Convert.ToString(SystemUtil.dqghxx00.Brid00) + " ");
				if (alst != null && alst.Count > 0) {
					if (((NameValueEntity)alst[0]).Name != null && ((NameValueEntity)alst[0]).Name != "") {
						if (!string.IsNullOrEmpty(Convert.ToString(((NameValueEntity)alst[0]).Name))) {
							sfzjh0 = Convert.ToString(((NameValueEntity)alst[0]).Name).Trim();
							sfzjlx = Convert.ToString(((NameValueEntity)alst[0]).Value).Trim();
						}
					} else {
						// A row whose ID number is empty ends the lookup with false before any log
						// or HTTP work.
						return false;
					}
				}
			}
			// The log is created once per process. The folder is named after the date of the first
			// call, and an existing JyjchrLog.log there is deleted. Every later call of any method
			// in this class then appends to the same file.
			if (log == null) {
				string path = Application.StartupPath + SystemUtil.secondPath + "\\JyjchrLog\\" + DateTime.Now.ToString("yyyyMMdd") + "\\";
				if (!Directory.Exists(path)) {
					Directory.CreateDirectory(path);
				}
				if (File.Exists(path + "\\JyjchrLog.log")) {
					File.Delete(path + "\\JyjchrLog.log");
				}
				log = new LogFile(path + "\\JyjchrLog.log");
			}
			string urlGetJyJcXm = "";
			// The endpoint comes from the BZ0000 column of the active dictionary row with mc0000
			// 'existjqjcjyPageUrl'; both selected columns are BZ0000, so Name holds the URL.
			ArrayList getWebUrlJyJc = CommonHandler.getComboxList("to_char(BZ0000)", "to_char(BZ0000)", "BM_TYZD00", "WHERE ZDMC00 ='检查检验互认' and yxbz00='1' and mc0000='existjqjcjyPageUrl' ");
			if (getWebUrlJyJc != null && getWebUrlJyJc.Count > 0) {
				urlGetJyJcXm = Convert.ToString(((NameValueEntity)getWebUrlJyJc[0]).Name);
				// Example: a stored base U with number A1, type 01 and jcjybz 1 gives
				// U?sfzjh0=A1&sfzjlx=01&jcjybz=1.
				urlGetJyJcXm = urlGetJyJcXm + "?sfzjh0=" + sfzjh0 + "&sfzjlx=" + sfzjlx + "&jcjybz=" + jcjybz;
			} else {
				// Unlike the other lookups, this one writes the filter that found no dictionary
				// row to the log before returning false.
				log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + "ZDMC00 ='检查检验互认' and yxbz00='1' and mc0000='existjqjcjyPageUrl'");
				return false;
			}
			log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + urlGetJyJcXm.ToString());
			// All parameters travel in the query string, so the POST is sent with no body and no
			// header pairs.
			string returnUrl = HttpPost(urlGetJyJcXm, null, null, "application/json");
			log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + returnUrl);
			// HttpPost returns an empty string after a caught failure; the check below turns
			// responses that give no object or no payload into false.
			JObject lstUrl = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(returnUrl);
			if (lstUrl == null || lstUrl["payload"] == null) {
				return false;
			}
			NbBlowserCon nbBlowserCon = new NbBlowserCon();
			// "0" in existsJqjcjy means no recent records; any other value counts as found.
			if ("0" != lstUrl["payload"]["existsJqjcjy"].ToString()) {
				SystemUtil.ExistsJcJy = true;
				// Only "1" and "2" set the per-kind flag and page URL; an empty jcjybz sets just
				// SystemUtil.ExistsJcJy.
				if (jcjybz == "1") {
					SystemUtil.ExistsJc = true;
					SystemUtil.JqjcUrl = lstUrl["payload"]["jqjcjyPageUrl"].ToString();
				} else if (jcjybz == "2") {
					SystemUtil.ExistsJy = true;
					SystemUtil.JqjyUrl = lstUrl["payload"]["jqjcjyPageUrl"].ToString();
				}
				// The window is skipped only when all three hold: jcjybz is empty, parameter
				// YS_DKSFBXSJCJYHRJM (default "N") is "Y", and isXsJyJcXm is false. Example:
				// jcjybz "", parameter "Y" and flag false return true without showing anything.
				if (jcjybz != "" || SystemUtil.GetSystemParameter("YS_DKSFBXSJCJYHRJM", "N") != "Y" || isXsJyJcXm) {
					ShowForm(jcjybz, lstUrl["payload"]["jqjcjyPageUrl"].ToString());
				}
				// True means records exist, whether or not a window was shown.
				return true;
			} else {
				if (isTsNo) {
					isTsNo = false;
					MessageBox.Show("当前病人没有近期检查检验信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				return false;
			}
		}
		/// <summary>
		/// 浏览器新界面显示检验检查项目
		/// </summary>
		/// <param name="jcjybz"></param>
		/// <param name="jcjyUrl"></param>
		public static void ShowForm(string jcjybz, string jcjyUrl) {
			// Closing and disposing first keeps a single window open at a time.
			if (frm != null) {
				frm.Close();
				frm.Dispose();
			}
			// jcjybz is handed to UrlJm so the window knows which kind it shows; an empty value
			// marks the combined view.
			frm = new UrlJm(jcjybz);
			NbBlowserCon nbBlowserCon = new NbBlowserCon();
			frm.Controls.Add(nbBlowserCon);
			// A non-empty kind gives a 600 by 400 topmost window shown modelessly, so this call
			// returns at once. The title is the exam title for "1" and the test title for any
			// other value.
			if (!string.IsNullOrEmpty(jcjybz)) {
				if (jcjybz == "1") {
					frm.Text = "近期检查项目";
				} else {
					frm.Text = "近期检验项目";
				}
				frm.Size = new System.Drawing.Size(600, 400);
				nbBlowserCon.Dock = System.Windows.Forms.DockStyle.Fill;
				frm.TopMost = true;
				nbBlowserCon.Bind(jcjyUrl, 600, 400);
				frm.Show();
			} else {
				// An empty kind gives a larger 800 by 600 window, and ShowDialog blocks the caller
				// until the user closes it.
				frm.Text = "近期检验检查项目";
				frm.Size = new System.Drawing.Size(800, 600);
				nbBlowserCon.Dock = System.Windows.Forms.DockStyle.Fill;
				nbBlowserCon.Bind(jcjyUrl, 800, 600);
				frm.ShowDialog();
			}
		}
		/// <summary>
		/// 近期互认检查项目接口
		/// </summary>
		/// <param name="yjdjh0s"></param>
		/// <param name="jyjcbz"></param>
		/// <param name="bchrid"></param>
		/// <returns></returns>
		public static bool GetJyJcHrXm(string yjdjh0s, string jyjcbz, out string bchrid) {
			// Resolves the ID number and type the same way as GetJyJcXm, except that a fallback
			// row is taken without the second emptiness check.
			string sfzjh0 = string.Empty, sfzjlx = string.Empty;
			if (SystemUtil.patient != null) {
				if (!string.IsNullOrEmpty(Convert.ToString(SystemUtil.patient.Brzjbh))) {
					sfzjh0 = Convert.ToString(SystemUtil.patient.Brzjbh).Trim();
				}
				if (!string.IsNullOrEmpty(Convert.ToString(SystemUtil.patient.Brzjlx))) {
					sfzjlx = Convert.ToString(SystemUtil.patient.Brzjlx).Trim();
				}
			}
			// bchrid is assigned before the first return, so the out parameter is empty on every
			// false result and also when no recognised records exist.
			bchrid = "";
			if ((sfzjh0 == null || sfzjh0 == "") || (sfzjlx == null || sfzjlx == "")) {
				ArrayList alst = CommonHandler.getComboxList("to_char(BRZJBH)", "to_char(BRZJLX)", "BM_BRXXB0", "  WHERE BRID00 = " + Convert.ToString(SystemUtil.dqghxx00.Brid00) + " ");
				if (alst != null && alst.Count > 0) {
					if (((NameValueEntity)alst[0]).Name != null && ((NameValueEntity)alst[0]).Name != "") {
						sfzjh0 = Convert.ToString(((NameValueEntity)alst[0]).Name).Trim();
						sfzjlx = Convert.ToString(((NameValueEntity)alst[0]).Value).Trim();
					} else {
						return false;
					}
				}
			}
			if (log == null) {
				string path = Application.StartupPath + SystemUtil.secondPath + "\\JyjchrLog\\" + DateTime.Now.ToString("yyyyMMdd") + "\\";
				if (!Directory.Exists(path)) {
					Directory.CreateDirectory(path);
				}
				if (File.Exists(path + "\\JyjchrLog.log")) {
					File.Delete(path + "\\JyjchrLog.log");
				}
				log = new LogFile(path + "\\JyjchrLog.log");
			}
			string urlGetJyJcXm = "";
			// Key 'jqjcjyhrPageUrl' selects the recognition endpoint.
			ArrayList getWebUrlJyJc = CommonHandler.getComboxList("to_char(BZ0000)", "to_char(BZ0000)", "BM_TYZD00", "WHERE ZDMC00 ='检查检验互认' and yxbz00='1' and mc0000='jqjcjyhrPageUrl' ");
			if (getWebUrlJyJc != null && getWebUrlJyJc.Count > 0) {
				urlGetJyJcXm = Convert.ToString(((NameValueEntity)getWebUrlJyJc[0]).Name);
				// Beyond the ID pair, the request carries mzzybz=0, the registration's Ghid00,
				// Jzys00 and Jzks00, the kind in jcjybz and the caller's yjdjh0s as xmid00.
				urlGetJyJcXm = urlGetJyJcXm + "?mzzybz=0&sfzjh0=" + sfzjh0 + "&sfzjlx=" + sfzjlx + "&zyghid=" + SystemUtil.dqghxx00.Ghid00 + "&jzys00=" + SystemUtil.dqghxx00.Jzys00 + "&jzks00=" + SystemUtil.dqghxx00.Jzks00 + "&jcjybz=" + jyjcbz + "&xmid00=" + yjdjh0s;
			} else {
				return false;
			}
			log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + urlGetJyJcXm.ToString());
			string returnUrl = HttpPost(urlGetJyJcXm, null, null, "application/json");
			log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + returnUrl);
			JObject lstUrl = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(returnUrl);
			if (lstUrl == null || lstUrl["payload"] == null) {
				return false;
			}
			NbBlowserCon nbBlowserCon = new NbBlowserCon();
			// The window opens only when existsHrjcjy is not "0"; otherwise the method still
			// returns true and bchrid stays empty.
			if ("0" != lstUrl["payload"]["existsHrjcjy"].ToString()) {
				if (frm != null) {
					frm.Close();
					frm.Dispose();
				}
				// The bchrid from the payload is both returned to the caller and passed with
				// yjdjh0s into the new UrlJm.
				bchrid = lstUrl["payload"]["bchrid"].ToString();
				LogHelper.Info(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss bchrid:") + bchrid);
				frm = new UrlJm(yjdjh0s,lstUrl["payload"]["bchrid"].ToString());
				if (jyjcbz=="1") frm.Text = "近期互认检查项目";
				else frm.Text = "近期互认检验项目";
				NbBlowserCon nbBlowserCon1 = new NbBlowserCon();
				frm.Size = new System.Drawing.Size(800, 600);
				frm.Controls.Add(nbBlowserCon1);
				nbBlowserCon1.Dock = System.Windows.Forms.DockStyle.Fill;
				nbBlowserCon1.Bind(lstUrl["payload"]["hrjcjyPageUrl"].ToString());
				// Shown modally, so the method returns only after the user closes the window, with
				// bchrid already set.
				frm.ShowDialog();
			}
			return true;
		}
		/// <summary>
		/// 检验影像接口
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public static bool GetJyyyXm(out ArrayList list) {
			string sfzjh0 = string.Empty;
			string sfzjlx = string.Empty;
			if (SystemUtil.patient != null) {
				if (!string.IsNullOrEmpty(Convert.ToString(SystemUtil.patient.Brzjbh))) {
					sfzjh0 = Convert.ToString(SystemUtil.patient.Brzjbh).Trim();
				}
				if (!string.IsNullOrEmpty(Convert.ToString(SystemUtil.patient.Brzjlx))) {
					sfzjlx = Convert.ToString(SystemUtil.patient.Brzjlx).Trim();
				}
			}
			// list is created before any return, so callers always get a non-null list, empty on
			// every failure path.
			list = new System.Collections.ArrayList();
			if ((sfzjh0 == null || sfzjh0 == "") || (sfzjlx == null || sfzjlx == "")) {
				ArrayList alst = CommonHandler.getComboxList("to_char(BRZJBH)", "to_char(BRZJLX)", "BM_BRXXB0", "  WHERE BRID00 = " + Convert.ToString(SystemUtil.dqghxx00.Brid00) + " ");
				if (alst != null && alst.Count > 0) {
					if (((NameValueEntity)alst[0]).Name != null && ((NameValueEntity)alst[0]).Name != "") {
						sfzjh0 = Convert.ToString(((NameValueEntity)alst[0]).Name).Trim();
						sfzjlx = Convert.ToString(((NameValueEntity)alst[0]).Value).Trim();
					} else {
						list = new System.Collections.ArrayList();
						return false;
					}
				}
			}
			if (log == null) {
				string path = Application.StartupPath + SystemUtil.secondPath + "\\JyjchrLog\\" + DateTime.Now.ToString("yyyyMMdd") + "\\";
				if (!Directory.Exists(path)) {
					Directory.CreateDirectory(path);
				}
				if (File.Exists(path + "\\JyjchrLog.log")) {
					File.Delete(path + "\\JyjchrLog.log");
				}
				log = new LogFile(path + "\\JyjchrLog.log");
			}
			string urlGetJyJcXm = "";
			// Key 'jqjyhryyPageUrl'; the request sends the ID pair, the registration's Ghid00 and
			// mzzybz=0.
			ArrayList getWebUrlJyJc = CommonHandler.getComboxList("to_char(BZ0000)", "to_char(BZ0000)", "BM_TYZD00", "WHERE ZDMC00 ='检查检验互认' and yxbz00='1' and mc0000='jqjyhryyPageUrl' ");
			if (getWebUrlJyJc != null && getWebUrlJyJc.Count > 0) {
				urlGetJyJcXm = Convert.ToString(((NameValueEntity)getWebUrlJyJc[0]).Name);
				urlGetJyJcXm = urlGetJyJcXm + "?sfzjh0=" + sfzjh0 + "&sfzjlx=" + sfzjlx + "&zyghid=" + SystemUtil.dqghxx00.Ghid00.ToString() + "&mzzybz=0";
			} else {
				return false;
			}
			log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + urlGetJyJcXm.ToString());
			string returnUrl = HttpPost(urlGetJyJcXm, null, null, "application/json");
			log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + returnUrl);
			JObject lstUrl = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(returnUrl);
			if (lstUrl == null || lstUrl["payload"] == null) {
				return false;
			}
			NbBlowserCon nbBlowserCon = new NbBlowserCon();
			// An empty payload array prints as "[]", so nothing is added and the method still
			// returns true. Any other payload is cast to JArray, and each element becomes one
			// Vw_jy_yw0000ExtDTO.
			if ("[]" != lstUrl["payload"].ToString()) {
				JArray jtmp = (JArray)lstUrl["payload"];
				for (int i = 0; i < jtmp.Count; i++) {
					Vw_jy_yw0000ExtDTO jg = new Vw_jy_yw0000ExtDTO();
					jg.Sqrq00 = Convert.ToString(jtmp[i]["PARTICIPANT_DTIME"]);
					jg.Zlxmjc = Convert.ToString(jtmp[i]["CLASS_NAME"]);
					jg.SectionNo = Convert.ToString(jtmp[i]["REPORT_FORM_NO"]);
					// EVENT_NO is converted to a 64-bit integer for Zyghid; the other fields are
					// copied as strings.
					jg.Zyghid = Convert.ToInt64(jtmp[i]["EVENT_NO"]);
					jg.OrgCode = Convert.ToString(jtmp[i]["ORG_CODE"]);
					jg.PdfUrl = Convert.ToString(jtmp[i]["PDF_URL"]);
					jg.Jgmc00 = Convert.ToString(jtmp[i]["ORG_NAME"]);
					jg.Brzjlx = Convert.ToString(jtmp[i]["ID_TYPE_CODE"]);
					list.Add(jg);
				}
			}
			// True here means the service answered with a payload, even when the list is empty.
			return true;
		}

		/// <summary>
		/// 获取本地检查影像数据
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public static bool GetJcyyXm(out ArrayList list) {
			string sfzjh0 = string.Empty;
			string sfzjlx = string.Empty;
			if (SystemUtil.patient != null) {
				if (!string.IsNullOrEmpty(Convert.ToString(SystemUtil.patient.Brzjbh))) {
					sfzjh0 = Convert.ToString(SystemUtil.patient.Brzjbh).Trim();
				}
				if (!string.IsNullOrEmpty(Convert.ToString(SystemUtil.patient.Brzjlx))) {
					sfzjlx = Convert.ToString(SystemUtil.patient.Brzjlx).Trim();
				}
			}
			// As in GetJyyyXm, the list is non-null on every return.
			list = new ArrayList();
			// Only a missing ID number triggers the fallback. That query selects BRZJBH into both
			// columns, so sfzjlx keeps the patient's value, or stays empty.
			if ((sfzjh0 == null || sfzjh0 == "")) {
				ArrayList alst = CommonHandler.getComboxList("to_char(BRZJBH)", "to_char(BRZJBH)", "BM_BRXXB0", "  WHERE BRID00 = " + Convert.ToString(SystemUtil.dqghxx00.Brid00) + " ");
				if (alst != null && alst.Count > 0) {
					if (((NameValueEntity)alst[0]).Name != null && ((NameValueEntity)alst[0]).Name != "") {
						sfzjh0 = Convert.ToString(((NameValueEntity)alst[0]).Name).Trim();
					} else {
						list = new ArrayList();
						return false;
					}
				}
			}

            // The shared log is prepared as in the other methods, while this method's query text
            // goes to LogHelper.
            if (log == null)
            {
                string path = Application.StartupPath + SystemUtil.secondPath + "\\JyjchrLog\\" + DateTime.Now.ToString("yyyyMMdd") + "\\";
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }
                if (File.Exists(path + "\\JyjchrLog.log"))
                {
                    File.Delete(path + "\\JyjchrLog.log");
                }
                log = new LogFile(path + "\\JyjchrLog.log");
            }

            // This reads locally stored outside exam reports rather than calling a web service.
            // Only rows valid at both header and detail level with RECOGNITION = '1' are kept,
            // newest performed first. The ID type is matched through the mapping table
            // WLPT_HRZJDZ; quotes are doubled for the SQL literals. The values are those found
            // above, including the fallback lookup of the ID number.
            string sql = string.Format(@"select a.ORG_CODE,
            a.ORG_NAME,
            a.REPORT_FORM_NO,
            a.EVENT_TYPE,
            a.EVENT_NO,
            a.ID_NO,
            a.ID_TYPE_CODE,
            a.PARTICIPANT_DTIME,
            a.PERFORMER_DTIME,
            b.RECOGNITION,
            a.URL,
            a.PDF_URL,
            b.EXAM_ITEM_CODE,
            b.EXAM_ITEM_NAME,
            a.IMAGE_DESCR,
            a.CONCLUSION,
            '1' JCJYBZ,
            a.Authenticator_Name ,
            a.Participant_Name,a.Author_DTime         
      from WLPT_HRJCXX a,WLPT_HRJCMX b
      where a.ORG_CODE = b.ORG_CODE 
        and a.EVENT_NO = b.EVENT_NO
        and a.REPORT_FORM_NO = b.REPORT_FORM_NO
        and a.ID_NO = '{0}'
        and exists(select 1 from WLPT_HRZJDZ d where a.ID_TYPE_CODE=d.BZZJLX and BYZJLX='{1}' )
        and a.SFYX00 = '1'
        and b.SFYX00 = '1'
        and b.RECOGNITION='1'
 group by a.ORG_CODE, a.ORG_NAME, a.REPORT_FORM_NO, a.EVENT_TYPE, a.EVENT_NO, a.ID_NO, a.ID_TYPE_CODE,
            a.PARTICIPANT_DTIME, a.PERFORMER_DTIME, b.RECOGNITION, a.Authenticator_Name , a.Participant_Name,a.Author_DTime ,
            a.URL, a.PDF_URL, b.EXAM_ITEM_CODE, b.EXAM_ITEM_NAME, a.IMAGE_DESCR, a.CONCLUSION order by PERFORMER_DTIME desc ",
            (sfzjh0 ?? "").Replace("'", "''"),
            (sfzjlx ?? "").Replace("'", "''"));
            // The query runs through SqliteQueryMgr.queryDataServiceOracle; a null result or no
            // rows leaves the list empty and still returns true.
            DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
            LogHelper.Info("外院检查查询语句：" + sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    // Each row, one per report and exam item after the grouping, becomes one
                    // Yj_yw0000ExtDTO in the query's newest-first order.
                    Yj_yw0000ExtDTO jg = new Yj_yw0000ExtDTO();
                    jg.Kdrq00 = Convert.ToString(row["PERFORMER_DTIME"]);
                    jg.Zlxmjc = Convert.ToString(row["EXAM_ITEM_NAME"]);
                    jg.Jgmc00 = Convert.ToString(row["ORG_NAME"]);
                    jg.Bgurl0 = Convert.ToString(row["PDF_URL"]);
                    jg.Yxsj00 = Convert.ToString(row["IMAGE_DESCR"]);
                    jg.Yxzd00 = Convert.ToString(row["CONCLUSION"]);
                    jg.OrgCode = Convert.ToString(row["ORG_CODE"]);
                    jg.Bgdh00 = Convert.ToString(row["REPORT_FORM_NO"]);
                    jg.Brzjlx = Convert.ToString(row["ID_TYPE_CODE"]);
                    jg.Bzxmbh = Convert.ToString(row["EXAM_ITEM_CODE"]);
                    // Every entry from this local source is tagged with the same fixed Txll00
                    // text.
                    jg.Txll00 = "浏览器影像";
                    list.Add(jg);
                }
            }
            // True is returned whether or not rows were found; false arises only when the fallback
            // row has an empty ID number.
            return true;
		}

        /// <summary>
        /// 影像明细
        /// </summary>
        /// <param name="org_code"></param>
        /// <param name="report_form_no"></param>
        /// <param name="event_no"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool GetJymxyyXm(string org_code, string report_form_no, string event_no, out ArrayList list) {
			// Needs no patient lookup: the report is named by org_code, report_form_no and
			// event_no, the same fields that GetJyyyXm and GetJcyyXm read as ORG_CODE,
			// REPORT_FORM_NO and EVENT_NO.
			list = new ArrayList();
			if (log == null) {
				string path = Application.StartupPath + SystemUtil.secondPath + "\\JyjchrLog\\" + DateTime.Now.ToString("yyyyMMdd") + "\\";
				if (!Directory.Exists(path)) {
					Directory.CreateDirectory(path);
				}
				if (File.Exists(path + "\\JyjchrLog.log")) {
					File.Delete(path + "\\JyjchrLog.log");
				}
				log = new LogFile(path + "\\JyjchrLog.log");
			}
			string urlGetJyJcXm = "";
			ArrayList getWebUrlJyJcmx = CommonHandler.getComboxList("to_char(BZ0000)", "to_char(BZ0000)", "BM_TYZD00", "WHERE ZDMC00 ='检查检验互认' and yxbz00='1' and mc0000='jqjymxhryyPageUrl' ");
			if (getWebUrlJyJcmx != null && getWebUrlJyJcmx.Count > 0) {
				urlGetJyJcXm = Convert.ToString(((NameValueEntity)getWebUrlJyJcmx[0]).Name);
				// Key 'jqjymxhryyPageUrl'; the three report keys are sent with the registration's
				// Ghid00 and mzzybz=0.
				urlGetJyJcXm = urlGetJyJcXm + "?org_code=" + org_code + "&report_form_no=" + report_form_no + "&event_no=" + event_no + "&zyghid=" + SystemUtil.dqghxx00.Ghid00 + "&mzzybz=0";
			} else {
				return false;
			}
			log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + urlGetJyJcXm.ToString());
			string returnUrl = HttpPost(urlGetJyJcXm, null, null, "application/json");
			log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + returnUrl);
			JObject lstUrl = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(returnUrl);
			if (lstUrl == null || lstUrl["payload"] == null) {
				return false;
			}
			NbBlowserCon nbBlowserCon = new NbBlowserCon();
			// Each element of a non-empty payload array becomes one Vw_jy_jyjg00ExtDTO built from
			// CLASS_LOCAL_NAME, RESULT_VALUE, RESULT_UNIT, NORM_VALUE_NOTES and CLASS_CODE.
			if ("[]" != lstUrl["payload"].ToString()) {
				JArray jtmp = (JArray)lstUrl["payload"];
				for (int i = 0; i < jtmp.Count; i++) {
					Vw_jy_jyjg00ExtDTO mx = new Vw_jy_jyjg00ExtDTO();
					mx.Zwmc00 = Convert.ToString(jtmp[i]["CLASS_LOCAL_NAME"]);
					mx.Jyjg00 = Convert.ToString(jtmp[i]["RESULT_VALUE"]);
					mx.Jgdw00 = Convert.ToString(jtmp[i]["RESULT_UNIT"]);
					mx.Ckfw00 = Convert.ToString(jtmp[i]["NORM_VALUE_NOTES"]);
					mx.Bzbm00 = Convert.ToString(jtmp[i]["CLASS_CODE"]);
					list.Add(mx);
				}
			}
			return true;
		}

		/// <summary>
		/// HIE.06.001.0015_Save_ Ims
		/// </summary>
		/// <param name="list"></param>
		/// <returns></returns>
		public static bool SaveHryy(ArrayList list) {
			if (log == null) {
				string path = Application.StartupPath + SystemUtil.secondPath + "\\JyjchrLog\\" + DateTime.Now.ToString("yyyyMMdd") + "\\";
				if (!Directory.Exists(path)) {
					Directory.CreateDirectory(path);
				}
				if (File.Exists(path + "\\JyjchrLog.log")) {
					File.Delete(path + "\\JyjchrLog.log");
				}
				log = new LogFile(path + "\\JyjchrLog.log");
			}
			// The body is built by hand as {"payload":[...]}, with one object of twelve string
			// fields per list item; an empty list sends {"payload":[]}.
			StringBuilder sbParam = new StringBuilder();
			sbParam.Append("{\"payload\":[");
			for (int i = 0; i < list.Count; i++) {
				// Every item must be a Wlpt_hryy00ExtDTO; any other type throws
				// InvalidCastException.
				com.obvivio.his.model.extdto.Wlpt_hryy00ExtDTO Hryy00 = (com.obvivio.his.model.extdto.Wlpt_hryy00ExtDTO)list[i];
				// Only the first object goes in without a leading comma, so objects are separated
				// by single commas for any count.
				if (i == 0) sbParam.Append("{"); else sbParam.Append(",{");
				// sfzjh0 comes from the current patient for every item, while sfzjlx and the other
				// fields come from the item itself.
				sbParam.Append("\"sfzjh0\":").Append("\"").Append(SystemUtil.patient.Brzjbh ?? "").Append("\",");
				sbParam.Append("\"sfzjlx\":").Append("\"").Append(Hryy00.Brzjlx ?? "").Append("\",");
				// Zyghid, Yyks00 and Yyys00 are turned into text by concatenation with an empty
				// string, so they too are sent as JSON strings.
				sbParam.Append("\"zyghid\":").Append("\"").Append(Hryy00.Zyghid + "").Append("\",");
				sbParam.Append("\"mzzybz\":").Append("\"").Append(Hryy00.Mzzybz ?? "").Append("\",");
				sbParam.Append("\"jgbh00\":").Append("\"").Append(Hryy00.Jgbh00 ?? "").Append("\",");
				sbParam.Append("\"bgdh00\":").Append("\"").Append(Hryy00.Bgdh00 ?? "").Append("\",");
				sbParam.Append("\"lx0000\":").Append("\"").Append(Hryy00.Lx0000 ?? "").Append("\",");
				sbParam.Append("\"bzxmbh\":").Append("\"").Append(Hryy00.Bzxmbh ?? "").Append("\",");
				sbParam.Append("\"yyks00\":").Append("\"").Append(Hryy00.Yyks00 + "").Append("\",");
				sbParam.Append("\"yyys00\":").Append("\"").Append(Hryy00.Yyys00 + "").Append("\",");
				sbParam.Append("\"yyrq00\":").Append("\"").Append(Hryy00.Yyrq00 ?? "").Append("\",");
				sbParam.Append("\"yysj00\":").Append("\"").Append(Hryy00.Yysj00 ?? "").Append("\"");
				sbParam.Append("}");
			}
			sbParam.Append("]}");
			string urlGetJyJcXm = "";
			// Key 'savehrjgyyPageUrl'; the URL is used as stored, and all data goes in the body.
			ArrayList lstUrl = CommonHandler.getComboxList("to_char(BZ0000)", "to_char(BZ0000)", "BM_TYZD00", "WHERE ZDMC00 ='检查检验互认' and yxbz00='1' and mc0000='savehrjgyyPageUrl' ");
			if (lstUrl != null && lstUrl.Count > 0) {
				urlGetJyJcXm = Convert.ToString(((NameValueEntity)lstUrl[0]).Name);
			} else {
				return false;
			}
			// Here the log records the request body rather than the URL.
			log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + sbParam.ToString());
			string returnUrl = HttpPost(urlGetJyJcXm, sbParam.ToString(), null, "application/json");
			log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + returnUrl);
			JObject lstUrl1 = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(returnUrl);
			if (lstUrl1 == null || lstUrl1["payload"] == null) {
				return false;
			}
			NbBlowserCon nbBlowserCon = new NbBlowserCon();
			// Success needs both a payload and status "200"; any other status shows the service's
			// title in a message and returns false.
			if (!"200".Equals(lstUrl1["status"].ToString())) {
				MessageBox.Show("引用结果保存失败" + lstUrl1["title"].ToString(), "互认引用");
				return false;
			}
			return true;
		}
		/// <summary>
		/// 关闭窗口
		/// </summary>
		public static void Formclose() {
			// Closes and disposes the window if one exists; frm keeps the reference.
			if (frm != null) {
				frm.Close();
				frm.Dispose();
			}
		}
		/// <summary>
		/// 身份证校验
		/// </summary>
		/// <param name="idNumber">身份证号</param>
		/// <returns>0正确,非0错误</returns>
		public static int CheckIDCard(string idNumber) {
			// Only lengths 18 and 15 are checked further, and any other length returns 1. A null
			// idNumber throws on Length.
			if (idNumber.Length == 18) {
				return CheckIDCard18(idNumber);
			} else if (idNumber.Length == 15) {
				return CheckIDCard15(idNumber);
			} else {
				return 1;
			}
		}
		/// <summary>
		/// 验证15位身份证
		/// </summary>
		/// <param name="idNumber">身份证号</param>
		/// <returns>0正确,非0错误</returns>
		private static int CheckIDCard15(string idNumber) {
			long n = 0;
			// All 15 characters must parse as a number of at least 10^14, so a leading zero or any
			// non-digit returns 2.
			if (long.TryParse(idNumber, out n) == false || n < Math.Pow(10, 14)) {
				return 2;//非数字
			}
			// The first two digits must appear in this fixed list of two-digit codes, or 3 is
			// returned.
			string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
			if (address.IndexOf(idNumber.Remove(2)) == -1) {
				return 3;//省份错误
			}
			// Digits 7 to 12 are read as a date with a two-digit year: "850312" becomes "8503-12"
			// and then "85-03-12" for DateTime.TryParse. An unparseable date returns 4.
			string birth = idNumber.Substring(6, 6).Insert(4, "-").Insert(2, "-");
			DateTime time = new DateTime();
			if (DateTime.TryParse(birth, out time) == false) {
				return 4;//生日错误
			}
			return 0;
		}
		/// <summary>
		/// 18位身份证校验码有效性检查
		/// </summary>
		/// <param name="idNumber">身份证号</param>
		/// <returns>0正确,非0错误</returns>
		private static int CheckIDCard18(string idNumber) {
			long n = 0;
			// The first 17 characters must parse as a number of at least 10^16, and the full 18
			// must parse once x or X is replaced by 0. So only the last character may be a letter.
			if (long.TryParse(idNumber.Remove(17), out n) == false || n < Math.Pow(10, 16) || long.TryParse(idNumber.Replace('x', '0').Replace('X', '0'), out n) == false) {
				return 2;//数字验证
			}
			string address = "11x22x35x44x53x12x23x36x45x54x13x31x37x46x61x14x32x41x50x62x15x33x42x51x63x21x34x43x52x64x65x71x81x82x91";
			if (address.IndexOf(idNumber.Remove(2)) == -1) {
				return 3;//省份验证
			}
			// Digits 7 to 14 are read as a date: "19850312" becomes "198503-12" and then
			// "1985-03-12". A date that fails to parse or lies in the future returns 4.
			string birth = idNumber.Substring(6, 8).Insert(6, "-").Insert(4, "-");
			DateTime time = new DateTime();
			if (DateTime.TryParse(birth, out time) == false || time > DateTime.Now) {
				return 4;//生日验证
			}
			// The check character is found by taking the weighted sum of the first 17 digits
			// modulo 11 as an index into this table. Example: a sum of 189 gives 189 mod 11 = 2,
			// so the last character must be x or X, since it is lowercased before the comparison.
			string[] arrVarifyCode = "1,0,x,9,8,7,6,5,4,3,2".Split(',');
			string[] Wi = "7,9,10,5,8,4,2,1,6,3,7,9,10,5,8,4,2".Split(',');
			char[] Ai = idNumber.Remove(17).ToCharArray();
			int sum = 0;
			for (int i = 0; i < 17; i++) {
				sum += int.Parse(Wi[i]) * int.Parse(Ai[i].ToString());
			}
			int y = -1;
			Math.DivRem(sum, 11, out y);
			if (arrVarifyCode[y] != idNumber.Substring(17, 1).ToLower()) {
				return 5;//校验码验证
			}
			return 0;//正确
		}
		///   <summary>   
		///   创建POST方式的HTTP请求   
		///   </summary>   
		///   <param   name="url">请求的URL</param>   
		///   <param   name="paramData">请求POST的正文</param>      
		///   <param   name="headerDic">参数名称及参数值字典</param>      
		///   <param   name="ContentType">内容类型</param>      
		///   <returns>响应内容</returns>   
		public static string HttpPost(string url, string paramData, Dictionary<string, string> headerDic, string ContentType) {
			string result = string.Empty;
			try {
				// The request is a POST whose ContentLength stays 0 unless a body is written, so a
				// call with no body and no header pairs sends an empty POST.
				HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
				req.Method = "POST";
				req.ContentType = ContentType;
				req.ContentLength = 0;
				// ReadWriteTimeout of 1000 ms limits each read or write on the request and
				// response streams; the overall Timeout keeps its default.
				req.ReadWriteTimeout = 1000;

				//添加Header
				if (headerDic != null && headerDic.Count > 0) {
					StringBuilder buffer = new StringBuilder();
					int i = 0;
					foreach (string key in headerDic.Keys) {
						if (i > 0) {
							buffer.AppendFormat("&{0}={1}", key, headerDic[key]);
						} else {
							buffer.AppendFormat("{0}={1}", key, headerDic[key]);
							i++;
						}
					}
					byte[] bs = Encoding.ASCII.GetBytes(buffer.ToString());
					using (Stream reqStream = req.GetRequestStream()) {
						reqStream.Write(bs, 0, bs.Length);
					}
				}
				//添加Body
				if (!string.IsNullOrEmpty(paramData)) {
					// ContentLength is the UTF-8 byte count of the text, which matches what the
					// StreamWriter writes, because its default encoding is UTF-8 without a byte
					// order mark. Example: "{}" is 2 bytes, and each Chinese character adds 3.
					req.ContentLength = Encoding.UTF8.GetByteCount(paramData);
					using (Stream stream = req.GetRequestStream()) {
						using (StreamWriter writer = new StreamWriter(stream)) {
							writer.Write(paramData);
						}
					}
				}
				// HTTP error statuses make GetResponse throw WebException, which the handlers
				// below catch; a success response is read to the end and returned as text.
				HttpWebResponse httpWebResponse = (HttpWebResponse)req.GetResponse();
				using (Stream myResponseStream = httpWebResponse.GetResponseStream()) {
					using (StreamReader myStreamReader = new StreamReader(myResponseStream)) {
						result = myStreamReader.ReadToEnd();
					}
				}
			} catch (HttpListenerException ex) {
				LogHelper.Info("检验检查互认HttpListenerException异常：" + ex.ToString());
				MessageBoxX.Show(ex.Message, ex.ToString(), "检验检查互认", MessageBoxIconX.Error);
			} catch (WebException ex) {
				LogHelper.Info("检验检查互认WebException异常：" + ex.ToString());
				MessageBoxX.Show(ex.Message, ex.ToString(), "检验检查互认", MessageBoxIconX.Error);
			} catch (Exception ex) {
				// A message equal to this exact Chinese text is replaced by one naming the 检查检验互认
				// server; any other message is shown unchanged.
				if (ex.Message == "无法连接到远程服务器") {
					MessageBoxX.Show("无法连接到\"检查检验互认\"服务器", ex.ToString(), "检验检查互认", MessageBoxIconX.Error);
				} else {
					MessageBoxX.Show(ex.Message, ex.ToString(), "检验检查互认", MessageBoxIconX.Error);
				}
			}
			// An empty string is returned after any caught failure.
			return result;
		}
	}
}
