/*
 * Connects the client to the certificate back-end services and the USB key signing library. Most
 * methods follow one pattern: build a DTO or a key/value Hashtable, store the DTO under its own
 * type name, call GetOutPutDataFromService.GetOutPutData with a service code, then read the reply
 * from BeanMap. The reply is either a list under the DTO type name or a count under "Integer".
 * BindCert and UnBindCert chain the bind or unbind call with LogEvent, so a successful change is
 * followed by an event record. ChkCaAuth runs the interactive key login, and on success it caches
 * the result in SystemUtil.calogn and SystemUtil.calosj for a configured number of minutes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Security;
using System.Data.OracleClient;
using System.Data;
using System.Web;
using System.Windows.Forms;

using Com.Obvivio.PubSystem.Common.Data;
using BJCA_SVS_CLIENTCOMLib;
using System.Security.Cryptography.X509Certificates;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.common;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.PubSystem.Common.Certificate;
using Com.Obvivio.PubSystem.Common.Util;
using System.Text.RegularExpressions;
using System.IO;
using TZXT_SafeSign;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;

namespace Medical.Common.Handler
{
    public class CertificateUserHandler : ICertificateUserHandler, ICertificateEventNotes
    {
        /// <summary>
        /// Only ChkCaAuth assigns this, creating a new instance once the registration check passes.
        /// It reads certificate extension info, produces and signs the challenge, and verifies and
        /// validates the client's certificate and signature.
        /// </summary>
        BJCASVSEngineClass bjca;

        /// <summary>
        /// 获取当前使用证书的唯一卡号
        /// </summary>
        /// <param name="serial"></param>
        /// <returns></returns>
        public String GetXKH(string serial)
        {
            return null;
        }

        /// <summary>
        /// 获取员工数字证书信息
        /// </summary>
        /// <param name="xlh000"></param>
        /// <returns></returns>
        public Bm_szzsxxExtDTO GetUserInfo(String xlh000)
        {

            try
            {

                // Only the serial number is set, so the lookup filters on Xlh000. The DTO's type
                // name is used both as the request key and as the key the reply list is read from.
                Bm_szzsxxExtDTO ext1 = new Bm_szzsxxExtDTO();
                ext1.Xlh000 = xlh000;

                Hashtable hash = new Hashtable();
                hash.Add(ext1.GetType().Name, ext1);
                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00001", hash);
                ArrayList list1 = output.BeanMap[ext1.GetType().Name] as ArrayList;

                // A missing or empty list means no record matches this serial, and the caller gets
                // null rather than an exception.
                if (list1 == null || list1.Count < 1)
                {
                    list1 = null;
                    return null;
                }


                // If several records match, only the first is returned.
                return list1[0] as Bm_szzsxxExtDTO;

            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 解除绑定
        /// </summary>
        /// <param name="ygbh00"></param>
        /// <returns></returns>
        public bool UnBind(String ygbh00)
        {
            try
            {
                Bm_szzsxxDTO dto = new Bm_szzsxxDTO();
                // Convert.ToInt32 turns a null id into 0 and throws FormatException for
                // non-numeric text; either way the error reaches the caller.
                dto.Ygbh00 = Convert.ToInt32(ygbh00);

                // UnBind writes status "0", the nine-argument Bind writes "1", and
                // SerialExist(int) queries with this same "0".
                dto.Zszt00 = "0";
                Hashtable hash = new Hashtable();
                hash.Add(dto.GetType().Name, dto);
                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00005", hash);
                // The service returns a count under "Integer". Here any positive count is success,
                // while both Bind overloads need exactly 1.
                int type = (int)output.BeanMap["Integer"];
                if (type > 0)
                    return true;
                else
                    return false;

            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 当前员工绑定证书
        /// </summary>
        /// <param name="certData"></param>
        /// <param name="serialNum"></param>
        /// <param name="YGMC00"></param>
        /// <param name="YGBH00"></param>
        /// <returns></returns>
        public bool Bind(String certData, String serialNum, String YGMC00, String YGBH00)
        {
            try
            {
                // Only id, name and serial are sent here. Status, dates and issuer stay unset,
                // unlike the nine-argument overload, which calls the same service with them filled
                // in.
                Bm_szzsxxDTO dto = new Bm_szzsxxDTO();

                dto.Ygbh00 = Convert.ToInt32(YGBH00);
                dto.Ygxm00 = YGMC00;
                dto.Xlh000 = serialNum;
                Hashtable hash = new Hashtable();
                hash.Add(dto.GetType().Name, dto);
                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00004", hash);
                int type = (int)output.BeanMap["Integer"];
                // Only exactly one affected record counts as success; zero or several return
                // false.
                if (type == 1)
                    return true;
                else
                    return false;

            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw;
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 检查文档是否完整
        /// </summary>
        /// <param name="path"></param>
        /// <param name="signedData"></param>
        /// <returns></returns>
        public bool IsComplete(string path, String signedData)
        {
            // Signs the file's current content again on the USB key and compares the result with
            // the stored signature. A match returns true.
            string iSignedData = string.Empty;

            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {

                StreamReader sr = new StreamReader(fs);
                string s = sr.ReadToEnd();
                // StreamReader decodes the file as UTF-8 (detecting a byte order mark), and the
                // text is re-encoded with the machine's default code page. SignDataOnUsbKey uses
                // the same steps, so both methods sign identical bytes for the same file on the
                // same machine.
                byte[] bytes = System.Text.Encoding.Default.GetBytes(s);

                // A signing failure also returns false, so false does not show whether the content
                // changed or the key failed.
                if (!CALibrary.SignDataOnUsbKey(Convert.ToBase64String(bytes), ref iSignedData))
                    return false;
                if (signedData != iSignedData)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Signs the file content on the USB key and writes the signature into signedData. Uses the
        /// same read and encode steps as IsComplete. When signing fails, CALibrary.IsKeyOpen is set
        /// to false before returning false.
        /// </summary>
        public bool SignDataOnUsbKey(string path, ref string signedData)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {

                StreamReader sr = new StreamReader(fs);
                string s = sr.ReadToEnd();
                byte[] bytes = System.Text.Encoding.Default.GetBytes(s);
                if (CALibrary.SignDataOnUsbKey(Convert.ToBase64String(bytes), ref signedData))
                    return true;
                else
                {
                    CALibrary.IsKeyOpen = false;
                }
            }
            return false;

        }

        /// <summary>
        /// Finds the binding record for a certificate serial and returns its employee id. Returns 0
        /// when no record matches, which GetUserCardNumber and UnBindCert(string) pass on
        /// unchanged.
        /// </summary>
        public int GetUserId(string serialNumber)
        {
            try
            {
                Bm_szzsxxExtDTO ext1 = new Bm_szzsxxExtDTO();
                ext1.Xlh000 = serialNumber;

                Hashtable ht = new Hashtable();
                ht.Add(ext1.GetType().Name, ext1);
                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00001", ht);
                ArrayList list1 = output.BeanMap[ext1.GetType().Name] as ArrayList;

                int ygbh = 0;
                if ((list1 != null) && (list1.Count > 0))
                {
                    // Ygbh00 is nullable, so .Value throws InvalidOperationException if the
                    // matched record has no employee id.
                    ygbh = (list1[0] as Bm_szzsxxExtDTO).Ygbh00.Value;

                }

                return ygbh;
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Sends the caller's table unchanged to the bind query service. The reply is always read
        /// under "Bm_szzsxxExtDTO", whatever the table holds, and is null when that entry is
        /// missing or not a list.
        /// </summary>
        public ArrayList QueryBindData(Hashtable ht)
        {
            try
            {

                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00007", ht);
                ArrayList list1 = output.BeanMap["Bm_szzsxxExtDTO"] as ArrayList;
                return list1;
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 检查证书编号是否在系统中存在(是否已注册)
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool SerialExist(int userid)
        {
            try
            {

                // Filters by employee id and status "0". Any returned row means true, and
                // ChkCaAuth skips the CA login entirely when this returns false.
                Bm_szzsxxExtDTO queryDto = new Bm_szzsxxExtDTO();
                queryDto.Ygbh00 = userid;
                queryDto.Zszt00 = "0";

                Hashtable ht = new Hashtable();
                ht.Add(queryDto.GetType().Name, queryDto);
                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00002", ht);
                ArrayList list1 = output.BeanMap[queryDto.GetType().Name] as ArrayList;
                if ((list1 != null) && (list1.Count > 0))
                {
                    return true;
                }
                return false;
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 检查证书编号是否在系统中存在(是否已注册)
        /// </summary>
        /// <param name="PriNum"></param>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool SerialExist(String PriNum,int userid)
        {
            try
            {

                // Matches serial and employee id together through the same service as
                // QueryBindData, with no status filter. ChkCaAuth uses it to check that the
                // inserted key belongs to the logged-in user.
                Bm_szzsxxExtDTO queryDto = new Bm_szzsxxExtDTO();
                queryDto.Ygbh00 = userid;
                queryDto.Xlh000 = PriNum;

                Hashtable ht = new Hashtable();
                ht.Add(queryDto.GetType().Name, queryDto);
                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00007", ht);
                ArrayList list1 = output.BeanMap["Bm_szzsxxExtDTO"] as ArrayList;


                if ((list1 != null) && (list1.Count > 0))
                {
                    return true;
                }
                return false;
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Asks the service whether document wsid00 is signed; only a reply that reads "1" counts
        /// as signed. A null wsid00 throws InvalidOperationException at the first .Value, and a
        /// missing "Integer" entry throws NullReferenceException, since nothing here catches.
        /// </summary>
        public bool IsSigned(long? wsid00)
        {
            long wsid = wsid00.Value;
            bool result = false;

            Hashtable ht;
            OutPutData op;
            String strResult;

                ht = new Hashtable();
                ht.Add("WSID00", wsid00.Value.ToString());
                op = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00010", ht);
                strResult = op.BeanMap["Integer"].ToString();
                if (strResult == "1")
                {
                    result = true;
                }
                else
                {
                    result = false;
                }

            return result;
        }

        /// <summary>
        /// Takes the leading date of a string whose year, month and day are separated by sep and
        /// returns the year followed by a two-digit month and day. For example, a four-digit year,
        /// then month 3 and day 7, yields the year followed by "0307".
        /// </summary>
        private static string GetDate(string dataTimeStr, char sep)
        {
            // The backslash makes punctuation separators such as '.' or '/' match literally. The
            // year must be exactly four digits at the start of the string.
            string pattern = "^(\\d{4})\\" + sep.ToString() + "(\\d+)\\" + sep.ToString() + "(\\d+)";
            Regex rg = new Regex(pattern);
            MatchCollection mc = rg.Matches(dataTimeStr);
            // mc[0] throws ArgumentOutOfRangeException when the input does not begin with a date
            // in this form.
            Match m = mc[0];
            string year = m.Groups[1].ToString();
            string month = m.Groups[2].ToString();
            string day = m.Groups[3].ToString();

            // Parts with more than one digit are kept as they are, so only one-digit values are
            // padded.
            if (month.Length == 1)
                month = "0" + month;
            if (day.Length == 1)
                day = "0" + day;
            return year + month + day;
        }
        private string GetDate(string dateTimeStr)
        {
            // Unlike the char overload, each '.' here matches any single character, so slash-,
            // dash- and dot-separated dates all parse. The result is built the same way.
            string pattern = "^(\\d{4}).(\\d+).(\\d+)";
            Regex rg = new Regex(pattern);
            MatchCollection mc = rg.Matches(dateTimeStr);
            Match m = mc[0];
            string year = m.Groups[1].ToString();
            string month = m.Groups[2].ToString();
            string day = m.Groups[3].ToString();
            if (month.Length == 1)
                month = "0" + month;
            if (day.Length == 1)
                day = "0" + day;
            return year + month + day;
        }

        /// <summary>
        /// Runs text SQL on the shared OracleDataAccess command and connection. The connection is
        /// opened only if it is closed, and it is left open afterwards.
        /// </summary>
        private object OracleExecuteScalar(String queryString, System.Data.Common.DbParameter[] parameters)
        {
            object result = 0;

            OracleDataAccess.command.CommandText = queryString;
            OracleDataAccess.command.CommandType = CommandType.Text;
            // Parameters left by an earlier call on the shared command are removed so they don't
            // bind into this query.
            OracleDataAccess.command.Parameters.Clear();
            if (parameters != null)
            {
                OracleDataAccess.command.Parameters.AddRange(parameters);
            }
            try
            {
                if (OracleDataAccess.connection.State == ConnectionState.Closed)
                {
                    OracleDataAccess.connection.Open();
                }
                DateTime start = DateTime.Now;
                result = OracleDataAccess.command.ExecuteScalar();
                // A null or DBNull result comes back as 0, the same as the initial value.
                if (result == DBNull.Value || result == null)
                    return 0;
                DateTime end = DateTime.Now;
                int m = end.Subtract(start).Milliseconds;
            }
            catch (Exception e)
            {
                throw e;
            }
            return result;
        }

        /// <summary>
        /// 记录数字证书的相关操作事件到HIS数据库
        /// </summary>
        /// <param name="serialNumber">证书序列号</param>
        ///<param name="systemCode">系统代码</param>
        /// <param name="userId"></param>
        /// <param name="userName"></param>
        /// <param name="eventTypeCA">CA事件类型</param>
        /// <param name="mark">备注</param>
        public void LogEvent(string serialNumber, string systemCode, string userId, string userName, EventTypeCA eventTypeCA, string mark)
        {
            try
            {
                Bm_zssjxxDTO dto = new Bm_zssjxxDTO();

                dto.Xtdm00 = systemCode;
                // Convert.ToInt32 maps a null id to 0 and throws FormatException for non-numeric
                // text, which the general catch below shows and rethrows.
                dto.Ygbh00 = Convert.ToInt32(userId);
                dto.Ygxm00 = userName;
                dto.Zsxlh0 = serialNumber;
                // The record stores the text label, not the enum value, so an unmatched type is
                // saved as the fallback label.
                dto.Sjmc00 = CertificateEventTypeToString(eventTypeCA);
                dto.Bz0000 = mark;
                Hashtable hash = new Hashtable();
                hash.Add(dto.GetType().Name, dto);
                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00006", hash);
                int type = (int)output.BeanMap["Integer"];
                // Anything other than exactly one inserted row throws, which the general catch
                // below reports and rethrows.
                if (type != 1)
                {
                    throw new Exception("记录证书使用事件信息失败！");
                }

            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                // Each failure is shown in a message box before it propagates. The "sx" and "ex"
                // prefixes tell service errors apart from other exceptions.
                MessageBox.Show("sx" + se.ToString());
                throw;
            }
            catch (Exception e)
            {
                MessageBox.Show("ex" + e.ToString());
                throw e;
            }
        }

        /// <summary>
        /// 将CA事件类型转换成文字描述
        /// </summary>
        /// <param name="eventTypeCA"></param>
        /// <returns></returns>
        public string CertificateEventTypeToString(EventTypeCA eventTypeCA)
        {

            // Any value outside the six cases maps to the fallback label. This includes
            // (EventTypeCA)(-1), which the int overload of LogEvent passes for names it cannot
            // match.
            switch (eventTypeCA)
            {
                case (EventTypeCA.Event_Login):
                    return "证书登录";
                case EventTypeCA.Event_Bind:
                    return "证书绑定";
                case EventTypeCA.Event_UnBind:
                    return "解除绑定";
                case EventTypeCA.Event_Stamp:
                    return "证书签章";
                case EventTypeCA.Event_Sign:
                    return "证书签名";
                case EventTypeCA.Event_TimeEncrypt:
                    return "时间戳加密";

                default:
                    return "记录失败";
            }
        }

        /// <summary>
        /// 获取需要进行签名的数据
        /// </summary>
        /// <param name="wsid00"></param>
        /// <returns></returns>
        public string GetSignedData(string wsid00)
        {
            try
            {
                Hashtable ht = new Hashtable();
                ht.Add("WSID00", wsid00);
                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00011", ht);
                // If the "String" entry is missing, ToString throws NullReferenceException, which
                // is rethrown to the caller.
                string result = output.BeanMap["String"].ToString();

                // An empty reply raises an exception instead of handing empty data to the signer.
                if (result == null || result == "")
                {
                    throw new Exception("获取签名数据失败！");
                }

                return result;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 绑定用户
        /// </summary>
        /// <param name="ygbh00">员工编号</param>
        /// <param name="ygxm00">员工姓名</param>
        /// <param name="serialNum">证书序列</param>
        /// <param name="hxz000">核心桩编号</param>
        /// <param name="bfz000">颁发者信息</param>
        /// <param name="sxrq00">生效日期</param>
        /// <param name="jzrq00">截至日期</param>
        /// <param name="openid">微信唯一标识</param>
        /// <param name="sjh000">手机号码</param>
        /// <returns></returns>
        public bool Bind(String ygbh00, String ygxm00, String serialNum, String hxz000,String bfz000 , String sxrq00, String jzrq00, String openid,String sjh000)
        {
            try
            {
                Bm_szzsxxDTO dto = new Bm_szzsxxDTO();

                // Convert.ToInt32 gives 0 for a null id and throws FormatException for text that
                // isn't a number.
                dto.Ygbh00 = Convert.ToInt32(ygbh00);
                dto.Ygxm00 = ygxm00;
                dto.Xlh000 = serialNum;
                dto.Hxz000 = hxz000;
                // Bfg000 gets the employee name, and Bfz000 gets the issuer text passed in bfz000.
                dto.Bfg000 = ygxm00;
                dto.Bfz000 = bfz000;
                dto.Sxrq00 = sxrq00;
                dto.Jzrq00 = jzrq00;
                // The operation date and time come from the local clock, stored as yyyyMMdd and
                // HH:mm:ss strings.
                dto.Czrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                dto.Czsj00 = System.DateTime.Now.ToString("HH:mm:ss");
                // This overload writes status "1" and UnBind writes "0".
                dto.Zszt00 = "1";
                dto.Openid = openid;
                dto.Sjh000 = sjh000;
                Hashtable hash = new Hashtable();
                hash.Add(dto.GetType().Name, dto);
                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00004", hash);
                int type = (int)output.BeanMap["Integer"];
                if (type == 1)
                    return true;
                else
                    return false;

            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw;
            }
            catch (Exception e)
            {
                throw e;
            }

        }
        /// <summary>
        /// Returns the Openid of the first binding record for the user, or null when there is none.
        /// A userid of 0 adds no filter, so the first record of an unfiltered query is used.
        /// </summary>
        public String GetSerial(int userid)
        {
            try
            {

                String paraValue = null;
                Hashtable ht = new Hashtable();
                if (userid != 0)
                {
                    // Here the id is added under a plain column key rather than as a DTO, and
                    // QueryBindData forwards the table unchanged.
                    ht.Add("YGBH00", userid);
                }
                ArrayList infoArray = new ArrayList();
                infoArray = QueryBindData(ht);
                if ((infoArray != null) && (infoArray.Count > 0))
                {

                    Bm_szzsxxExtDTO szzx = infoArray[0] as Bm_szzsxxExtDTO;
                    paraValue = szzx.Openid;
                }
                return paraValue;
            }
            catch (Com.Obvivio.PubSystem.Common.Exceptions.ServiceException se)
            {
                throw;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Stores a signature image for an employee. It decodes the Base64 text, queries for an
        /// existing image row for YGBH00, then calls the update service if a row exists or the
        /// insert service if not. Every failure is shown in a message box and not rethrown, so the
        /// caller gets no sign of success.
        /// </summary>
        public void BindImage(string strPicBase64, string YGBH00)
        {
            try
            {
                // A null strPicBase64 throws here, and that exception lands in the catch below as
                // a message box.
                if (strPicBase64.Length <= 0 || String.IsNullOrEmpty(YGBH00))
                {
                    MessageBoxX.Show("请先获取用户唯一标识", "请先获取用户唯一标识", "数字证书CA证书绑定", MessageBoxIconX.Error);
                    return;
                }
                // Text that is not valid Base64 throws FormatException, which is also caught and
                // shown.
                byte[] byteArray = System.Convert.FromBase64String(strPicBase64);
                Zs_ystpqmDTO bindDTO = new Zs_ystpqmDTO();
                Hashtable hash = new Hashtable();
                bindDTO.YGBH00 = YGBH00;
                bindDTO.IMG000 = byteArray;
                hash.Add(bindDTO.GetType().Name, bindDTO);
                OutPutData output;
                Zs_ystpqmExtDTO queryDto = new Zs_ystpqmExtDTO();
                queryDto.YGBH00 = YGBH00;
                Hashtable ht = new Hashtable();
                ht.Add(queryDto.GetType().Name, queryDto);
                OutPutData output1 = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00017", ht);
                ArrayList list = output1.BeanMap["Zs_ystpqmExtDTO"] as ArrayList;
                if ((list != null) && (list.Count > 0))
                {
                    output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00025", hash);
                }
                else
                {
                    output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00018", hash);
                }
                // Only a reply of "1" counts as success, for both the update and the insert
                // service.
                if (output.BeanMap["Integer"].ToString() != "1")
                {
                    MessageBoxX.Show("绑定用户签章失败", "绑定用户签章失败", "数字证书CA证书绑定", MessageBoxIconX.Error);
                    return;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "数字证书");
            }
           
        }


        /// <summary>
        /// 验证CA认证
        /// </summary>
        /// <returns></returns>
        public bool ChkCaAuth()
        {
            int userid = SystemUtil.userId;
            // Timeout in minutes from a system parameter, "10" by default. It is later parsed with
            // Convert.ToInt16, so text that is not a number ends in the general catch.
            String time = SystemUtil.GetSystemParameter("YS_CAJGFZSBCFRZ", "10");

            try
            {

                // Users with no record from SerialExist(int) are not CA-checked and pass at once.
                if (!SerialExist(SystemUtil.userId))
                {
                    return true;
                }
                bjca = new BJCASVSEngineClass();

                FrmInputPassword frm = new FrmInputPassword();
                frm.StartPosition = FormStartPosition.CenterParent;
                // With no key unique ID available, any cached CA login is dropped so the prompt
                // follows.
                if (frm.infoUniqueID == "")
                {//清空之前的CA登录记录
                    SystemUtil.calogn = false;
                }
                // Exports the certificate of the key now present and reads one extension value
                // from it. SerialExist then compares that value with the user's binding, and a key
                // bound to someone else also drops the cached login.
                string retstr1 = CALibrary.XTXInvoke("SOF_ExportUserCert", frm.infoUniqueID).ToString();

                string info = bjca.GetCertificateExtInfo(retstr1, "1.2.156.112562.2.1.1.1");
                if (!SerialExist(info, userid))
                {//清空之前的CA登录记录
                    SystemUtil.calogn = false;
                }


                if (SystemUtil.calogn)
                {//判断是否存在之前的CA登录记录

                    // A default DateTime has year 1, so a year before 2001 means no login time was
                    // ever recorded.
                    if (SystemUtil.calosj.Year < 2001)
                    {//CA登录时间没有确认  重新登录
                        SystemUtil.calogn = false;
                    }
                    else
                    {
                        // For example, with time "10" and a login 4.5 minutes ago, 4.5 < 10
                        // returns true with no prompt. At 12 minutes the user is told to log in
                        // again and the flow continues to the dialog.
                        double elapsed = (DateTime.Now - SystemUtil.calosj).TotalMinutes;
                        if (elapsed < Convert.ToInt16(time))
                            return true;//未超过设定分钟数无需重新登录
                        else
                            MessageBox.Show("CA验证超过" + time + "分钟，请重新登录！", "数字证书验证");
                    }
                }
                SystemUtil.calogn = false;




                frm.ShowDialog();
                string pwd = frm.Password;
                string uniqueID = frm.strUniqueID;

                // An empty unique ID after the dialog returns false without a message.
                if (uniqueID == "")
                {
                    return false;
                }

                if (pwd == null || pwd.Trim() == "")
                {
                    MessageBox.Show("密码不能为空,请重新输入");
                    return false;
                }

                // The certificate is exported again for the ID returned by the dialog, because it
                // may differ from the one checked before the dialog.
                string retstr = CALibrary.XTXInvoke("SOF_ExportUserCert", uniqueID).ToString();

                string info1 = bjca.GetCertificateExtInfo(retstr, "1.2.156.112562.2.1.1.1");
                if (!SerialExist(info1, userid))
                {
                    MessageBox.Show("证书和用户不匹配");
                    return false;
                }

                // The random string is the challenge for both directions of the check. An empty
                // result is treated as a failed connection to the CA service.
                string random = bjca.GenRandom(16);
                if (random == null || random == "")
                {
                    MessageBox.Show("CA认证服务连接失败，请联系管理员", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                // The server signs the challenge and the client verifies it with the server
                // certificate, so the server is checked before the PIN is sent to the key.
                string signData = bjca.SignData(random);
                string serverCert = bjca.GetServerCertificate();

                object verifyByServer = CALibrary.XTXInvoke("SOF_VerifySignedData", serverCert, random, signData);
                if (!Convert.ToBoolean(verifyByServer))
                {
                    MessageBox.Show("客户端验证服务器签名失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // If the PIN opens the key, the key signs the same challenge, and the engine
                // verifies it against the certificate exported as retstr and then validates that
                // certificate.
                object isLogined = CALibrary.XTXInvoke("SOF_Login", uniqueID, pwd);
                if (Convert.ToBoolean(isLogined))
                {
                    string retStr = CALibrary.XTXInvoke("SOF_SignData", uniqueID, random).ToString();
                    int iret = bjca.VerifySignedData(retstr, random, retStr);
                    if (iret != 0)
                    {
                        MessageBox.Show("服务器验证签名失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }

                    iret = bjca.ValidateCertificate(retstr);
                    if (iret != 0)
                    {
                        string m;
                        // Codes -1 to -5 map to specific certificate problems; any other nonzero
                        // code gets the generic message.
                        switch (iret)
                        {
                            case (-1):
                                m = "不是所信任的根.";
                                break;
                            case (-2):
                                m = "证书超过有效期.";
                                break;
                            case (-3):
                                m = "为作废证书.";
                                break;
                            case (-4):
                                m = "已加入黑名单.";
                                break;
                            case (-5):
                                m = "证书未生效.";
                                break;
                            default:
                                m = "验证证书失败，请检查证书是否插入。";
                                break;
                        }
                        MessageBox.Show(m);
                        return false;
                    }
                }
                else
                {
                    // A retry count of 0 means the key is locked, a negative count means the count
                    // could not be read, and a positive count means a wrong PIN with tries left.
                    int retryCount = Convert.ToInt32(CALibrary.XTXInvoke("SOF_GetRetryCount", uniqueID));
                    if (retryCount == 0)
                    {
                        MessageBox.Show("您的证书已经锁死，请到相关部门进行解锁.",
                            "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                    else if (retryCount < 0)
                    {
                        MessageBox.Show("获取重试次数失败",
                            "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;

                    }
                    else
                    {
                        MessageBox.Show("您输入的密码错误",
                            "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;

                    }
                }

                // Only a fully successful check refreshes the cache that lets later calls skip the
                // prompt within the timeout.
                SystemUtil.calogn = true;
                SystemUtil.calosj = DateTime.Now;

                return true;
            }
            catch (Exception te)
            {
                // Any exception, including a bad timeout parameter or a failed engine call, is
                // reported as a missing client install and returns false.
                MessageBox.Show("本机未正常安装CA客户端，请联系信息中心安装。");
                return false;
                
                
            }
        }


        /// <summary>
        /// 绑定证书：已打开的USB Key证书绑定到用户，并记录绑定事件
        /// </summary>
        public void BindCert(int userId, string userName, ICertificatePropertyHandler myCertificateSignHandler)
        {
            // Certificate properties come from the passed handler. The second value and the last
            // two are sent as null to the nine-argument Bind.
            string serial = myCertificateSignHandler.GetCertSerial();
            if (!Bind(userId.ToString(), userName, serial, null, myCertificateSignHandler.GetIssueFrom(),
                myCertificateSignHandler.GetEffectiveDate(), myCertificateSignHandler.GetExpirationDate(), null, null))
            {
                throw new Exception("绑定证书失败！");
            }
            // The event is logged only after Bind reports success, because a failed bind throws
            // before this line.
            LogEvent(serial, AllSystemCode.SYS_Code, userId, userName, CertificateEventType.Event_Bind, "");
        }

        public string GetUserCardNumber(string serialNumber)
        {
            // GetUserId maps the serial to an employee id, with 0 when it is unbound. The card
            // number column is then read from the employee table, and null is returned when no
            // employee row matches.
            DataTable dt = OracleDataAccess.ExecuteDataSet("select SFZBH0 from BM_YGBM00 where YGBH00=:YGBH00", new OracleParameter(":YGBH00", GetUserId(serialNumber))).Tables[0];
            return dt.Rows.Count > 0 ? dt.Rows[0][0].ToString() : null;
        }

        public string GetXlh(int userId, int isAll)
        {
            // Each call creates a new CertificateSignHandler and delegates to it.
            return new CertificateSignHandler().GetXlh(userId, isAll);
        }

        public ArrayList QueryBindData(string serialNumber, int? userID)
        {
            // Both filters go into one DTO. A null userID leaves Ygbh00 unset, and the list is
            // read back under the DTO type name inside QueryBindData.
            Bm_szzsxxExtDTO queryDto = new Bm_szzsxxExtDTO();
            queryDto.Xlh000 = serialNumber;
            queryDto.Ygbh00 = userID;
            Hashtable ht = new Hashtable();
            ht.Add(queryDto.GetType().Name, queryDto);
            return QueryBindData(ht);
        }

        /// <summary>
        /// 证书30天内到期时提示
        /// </summary>
        public void ShowJZRQMessage(ICertificatePropertyHandler certificatePropertyHandler)
        {
            // ParseExact throws FormatException unless the expiry date is exactly in yyyyMMdd
            // form.
            DateTime jzrq = DateTime.ParseExact(certificatePropertyHandler.GetExpirationDate(), "yyyyMMdd", null);
            // Days counts whole days from today. An expiry 31 days ahead shows nothing, 30 days
            // ahead shows the message, and an already expired certificate gives a negative count
            // that also shows it.
            int days = (jzrq - DateTime.Today).Days;
            if (days <= 30)
            {
                MessageBox.Show("您的数字证书将于" + jzrq.ToString("yyyy年MM月dd日") + "到期（剩余" + days + "天），请及时更新。", "数字证书");
            }
        }

        /// <summary>
        /// Returns 1 on success, -1 when the unbind service reports no change, and 0 on any
        /// exception, including a failure in LogEvent after the unbind has already happened.
        /// </summary>
        public int UnBindCert(int userId)
        {
            try
            {
                // The serial is read before unbinding so the event record can still include it.
                string serial = GetXlh(userId, 0);
                if (!UnBind(userId.ToString()))
                {
                    return -1;
                }
                LogEvent(serial, AllSystemCode.SYS_Code, userId, null, CertificateEventType.Event_UnBind, "");
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public int UnBindCert(string serialNumber)
        {
            // An unbound serial gives user id 0, which is passed on unchanged to the int overload.
            return UnBindCert(GetUserId(serialNumber));
        }

        /// <summary>
        /// 事件类型按名称对应CA事件类型，没有对应的记为“记录失败”
        /// </summary>
        public void LogEvent(string serialNumber, string systemCode, int userId, string userName, CertificateEventType certificateEventType, string mark)
        {
            EventTypeCA eventTypeCA;
            // The id is turned back into text for the string overload, which parses it again with
            // Convert.ToInt32.
            LogEvent(serialNumber, systemCode, userId.ToString(), userName, Enum.TryParse(certificateEventType.ToString(), out eventTypeCA) ? eventTypeCA : (EventTypeCA)(-1), mark);
        }

        /// <summary>
        /// Returns the event rows matching the serial and user filters, read under the DTO's type
        /// name. Returns null when the reply has no such list.
        /// </summary>
        public ArrayList QueryEventData(string serialNumber, int? userID)
        {
            Bm_zssjxxDTO queryDto = new Bm_zssjxxDTO();
            queryDto.Zsxlh0 = serialNumber;
            queryDto.Ygbh00 = userID;
            Hashtable ht = new Hashtable();
            ht.Add(queryDto.GetType().Name, queryDto);
            OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00008", ht);
            return output.BeanMap[queryDto.GetType().Name] as ArrayList;
        }


private X509Certificate2 x509 = new X509Certificate2();



    }
}
