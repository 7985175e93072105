/*
 * Wraps a remote signing gateway's HTTP endpoints. Each public OutPutData method reads the gateway
 * base address and client credentials from system parameters, builds a JSON or form request, and
 * posts it through HttpPost. It logs the request and the reply to one shared static log, then
 * copies reply fields, if any, into OutPutData.BeanMap. Every such method returns null when the
 * address parameter is "N", when a credential parameter it needs is "N", or when the reply status
 * is not "0"; the last two cases show a message box first. Results chain by key: Ysxxtbcx yields
 * openId for QmSj, ZdSqQmQq and ZdSqQmCx; QmzwJs yields hashValue and hashType for QmSj; QmSj
 * yields uniqueId, the value CxQmSj and ScQmSj send. ZoomPicture stands apart and fits an image
 * onto a white canvas.
 */
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Logs;
using Com.Obvivio.PubSystem.Common.Util;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Handler 
{
    public class YwqrwgHandler 
    {
        /// <summary>
        /// Shared by every instance and every method. It is created by the first call in the
        /// process that passes the address check, in a folder named for that day, and then reused
        /// for the life of the process, even after the date changes.
        /// </summary>
        private static LogFile log = null;
        /// <summary>
        /// Looks up a doctor by phone and ID card number. It flattens the reply's data object, plus
        /// the certificate fields nested in its note, into BeanMap under the same key names. Every
        /// key read below must be present: a missing one makes the indexer yield null, its ToString
        /// call throws, and the exception reaches the caller through the rethrow.
        /// </summary>
        public OutPutData Ysxxtbcx(string phone, string userIdcardNum) 
        {
            OutPutData outPutData = new OutPutData();
            try 
            {
                // "N", which is also the fallback passed in, means the integration is off; the
                // method returns null without any message box, so callers only see a missing
                // result.
                if (SystemUtil.GetSystemParameter("YS_YWQRWGDZ", "N") == "N") 
                {
                    return null;
                }
                // The parameter is read again without a fallback, since the check above has
                // already returned for the "N" case; each method appends its own gateway path to
                // it.
                string url = SystemUtil.GetSystemParameter("YS_YWQRWGDZ") + "/gateway/doctor/synDoctorSearch";
                if (log == null)
                {
                    // The folder is StartupPath plus SystemUtil.secondPath plus YwqRwg and the
                    // current date formatted as yyyyMMdd.
                    string strLogPath = Application.StartupPath + SystemUtil.secondPath + @"\YwqRwg\" + System.DateTime.Now.ToString("yyyyMMdd") + @"\";
                    if (!Directory.Exists(strLogPath))
                    {
                        Directory.CreateDirectory(strLogPath);
                    }
                    // Because an existing file is deleted, restarting the program on the same day
                    // replaces that day's earlier log with an empty one.
                    if (File.Exists(strLogPath + @"\YwqRwg.log"))
                    {
                        File.Delete(strLogPath + @"\YwqRwg.log");
                    }
                    log = new LogFile(strLogPath + @"\YwqRwg.log");
                }
                JObject req = new JObject();
                // This check runs after the log is set up, so a missing clientId still creates the
                // day's log folder and file.
                if (SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N") == "N") 
                {
                    MessageBoxX.Show("参数YS_YWQRWGCSBS未配置", "参数YS_YWQRWGCSBS未配置", "医网签医生信息同步查询", MessageBoxIconX.Error);
                    return null;
                }
                // The "N" fallback can no longer come back here, because the check above already
                // returned for it.
                string clientId = SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N");
                JObject head = new JObject();
                head.Add("clientId", clientId);
                req.Add("head", head);
                JObject body = new JObject();
                body.Add("phone", phone);
                body.Add("userIdcardNum", userIdcardNum);
                req.Add("body", body);
                // This request carries no secret, so it is logged in full; QmSj and the self-sign
                // methods log through MaskSecret instead.
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + req.ToString());
                string result = HttpPost(url, req.ToString(), null, "application/json");
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + result);
                // The reply must be a JSON object with status, message and data. Status is
                // compared as text, so both a numeric 0 and a string "0" pass, since
                // JToken.ToString renders each as 0.
                JObject obj = JsonConvert.DeserializeObject<JObject>(result);
                if (!"0".Equals(obj["status"].ToString())) 
                {
                    MessageBoxX.Show(obj["message"].ToString(), obj["message"].ToString(), "医网签医生信息同步查询", MessageBoxIconX.Error);
                    return null;
                }
                // data is re-parsed from its text form. This works whether the gateway embeds data
                // as an object or sends it as a JSON-encoded string, because a string token's
                // ToString gives its raw content. Note is handled the same way below.
                JObject data = JsonConvert.DeserializeObject<JObject>(obj["data"].ToString());
                outPutData.BeanMap.Add("openId", data["openId"].ToString());
                //0=审核通过；1=证书签发；2=设置签章；3=用户注销；4=审核拒绝；5=用户停用；6=手机号码变更；7=用户启用 ; 8=修改未审核（内控发起）
                string process=data["process"].ToString();
                outPutData.BeanMap.Add("process", process);
                // Any code not matched below, including values outside 0 to 8, leaves processMsg
                // empty, while the raw code is still returned under process.
                string processMsg="";
                if ("0".Equals(process)) 
                {
                    processMsg = "审核通过";
                }
                else if ("1".Equals(process)) 
                {
                    processMsg = "证书签发";
                }
                else if ("2".Equals(process)) 
                {
                    processMsg = "设置签章";
                }
                else if ("3".Equals(process)) 
                {
                    processMsg = "用户注销";
                }
                else if ("4".Equals(process)) 
                {
                    processMsg = "审核拒绝";
                }
                else if ("5".Equals(process)) 
                {
                    processMsg = "用户停用";
                }
                else if ("6".Equals(process)) 
                {
                    processMsg = "手机号码变更";
                }
                else if ("7".Equals(process)) 
                {
                    processMsg = "用户启用";
                }
                else if ("8".Equals(process)) 
                {
                    processMsg = "修改未审核（内控发起）";
                }
                
                outPutData.BeanMap.Add("processMsg", processMsg);
                outPutData.BeanMap.Add("phoneNum", data["phoneNum"].ToString());
                outPutData.BeanMap.Add("employeeNumber", data["employeeNumber"].ToString());
                // note carries the certificate details; certNo, startDate and endDate are copied
                // out of it, and note itself is not stored.
                JObject note=JsonConvert.DeserializeObject<JObject>(data["note"].ToString()); 

                outPutData.BeanMap.Add("certNo", note["certNo"].ToString());
                outPutData.BeanMap.Add("endDate", note["endDate"].ToString());
                outPutData.BeanMap.Add("startDate", note["startDate"].ToString());

                outPutData.BeanMap.Add("time", data["time"].ToString());
                outPutData.BeanMap.Add("stamp", data["stamp"].ToString());
                outPutData.BeanMap.Add("stampStatus", data["stampStatus"].ToString());
                outPutData.BeanMap.Add("department", data["department"].ToString());
                outPutData.BeanMap.Add("userName", data["userName"].ToString());
                outPutData.BeanMap.Add("userAge", data["userAge"].ToString());
                outPutData.BeanMap.Add("title", data["title"].ToString());
                outPutData.BeanMap.Add("userIdcardNum", data["userIdcardNum"].ToString());
                
            }
            catch (ServiceException e) 
            {
                throw e;
            } 
            catch (Exception e) 
            {
                throw e;
            }
            // Reached only after every field was copied; an exception anywhere above leaves
            // through the rethrow instead.
            return outPutData;
        }
        /// <summary>
        /// Asks the gateway for the signing digest of originData and returns hashValue and
        /// hashType, the pair QmSj later sends. Unlike the other calls, it needs no clientId and
        /// sends originData as a form field rather than as JSON.
        /// </summary>
        public OutPutData QmzwJs(string originData) 
        {
            OutPutData outPutData = new OutPutData();
            try 
            {
                if (SystemUtil.GetSystemParameter("YS_YWQRWGDZ", "N") == "N") 
                {
                    return null;
                }
                string url = SystemUtil.GetSystemParameter("YS_YWQRWGDZ") + "/gateway/common/getSignDigest";
                if (log == null)
                {
                    string strLogPath = Application.StartupPath + SystemUtil.secondPath + @"\YwqRwg\" + System.DateTime.Now.ToString("yyyyMMdd") + @"\";
                    if (!Directory.Exists(strLogPath))
                    {
                        Directory.CreateDirectory(strLogPath);
                    }
                    if (File.Exists(strLogPath + @"\YwqRwg.log"))
                    {
                        File.Delete(strLogPath + @"\YwqRwg.log");
                    }
                    log = new LogFile(strLogPath + @"\YwqRwg.log");
                }
                // originData is logged in full before sending. Calling ToString on a string
                // returns it unchanged, but throws when originData is null, before any request is
                // made.
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + originData.ToString());
                // Despite the dictionary's name, HttpPost writes these pairs into the request body
                // as escaped form data, e.g. originData=a%20b for "a b".
                Dictionary<string, string> headerDic = new Dictionary<string, string>();
                headerDic.Add("originData", originData);
                // An empty paramData makes HttpPost skip its text branch, so the form pair is the
                // whole body.
                string result = HttpPost(url, "", headerDic, "application/x-www-form-urlencoded");
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + result);
                JObject obj = JsonConvert.DeserializeObject<JObject>(result);
                if (!"0".Equals(obj["status"].ToString())) 
                {
                    MessageBoxX.Show(obj["message"].ToString(), obj["message"].ToString(), "医网签签名指纹计算接口", MessageBoxIconX.Error);
                    return null;
                }
                // The digest pair is read from data after the same re-parse used elsewhere; both
                // keys must be present.
                JObject data = JsonConvert.DeserializeObject<JObject>(obj["data"].ToString());
                outPutData.BeanMap.Add("hashValue", data["hashValue"].ToString());
                outPutData.BeanMap.Add("hashType", data["hashType"].ToString());
            }
            catch (ServiceException e) 
            {
                throw e;
            } 
            catch (Exception e) 
            {
                throw e;
            }
            return outPutData;
        }
        /// <summary>
        /// Registers a prescription signing job. It combines the doctor's openId, the digest from
        /// QmzwJs and the patient record looked up by brid00, and returns the gateway's uniqueId
        /// for the job. Both clientId and clientSecret must be configured and the patient must
        /// exist; otherwise it shows a message and returns null.
        /// </summary>
        public OutPutData QmSjtb(int brid00, string hashValue, string hashType, string openid) 
        {
            OutPutData outPutData = new OutPutData();
            try 
            {
                if (SystemUtil.GetSystemParameter("YS_YWQRWGDZ", "N") == "N") 
                {
                    return null;
                }
                string url = SystemUtil.GetSystemParameter("YS_YWQRWGDZ") + "/gateway/recipe/synRecipeInfo";
                if (log == null)
                {
                    string strLogPath = Application.StartupPath + SystemUtil.secondPath + @"\YwqRwg\" + System.DateTime.Now.ToString("yyyyMMdd") + @"\";
                    if (!Directory.Exists(strLogPath))
                    {
                        Directory.CreateDirectory(strLogPath);
                    }
                    if (File.Exists(strLogPath + @"\YwqRwg.log"))
                    {
                        File.Delete(strLogPath + @"\YwqRwg.log");
                    }
                    log = new LogFile(strLogPath + @"\YwqRwg.log");
                }
                JObject req = new JObject();
                // This request nests head and body inside msg, with signType beside msg at the top
                // level. The other calls put head and body at the top instead.
                req.Add("signType", "0");
                JObject msg = new JObject();

                if (SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N") == "N")
                {
                    MessageBoxX.Show("参数YS_YWQRWGCSBS未配置", "参数YS_YWQRWGCSBS未配置", "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }
                // Both credential checks run before either value is read, so the two reads below
                // never return the fallback.
                if (SystemUtil.GetSystemParameter("YS_YWQRWGCSMY", "N") == "N")
                {
                    MessageBoxX.Show("参数YS_YWQRWGCSMY未配置", "参数YS_YWQRWGCSMY未配置", "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }

                string clientId = SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N");
                string clientSecret = SystemUtil.GetSystemParameter("YS_YWQRWGCSMY", "N");

                JObject head = new JObject();
                head.Add("clientId", clientId); //clientId 应用id，数据由医网签提供
                head.Add("templateId", "hash"); //模板编号，数据由医网签提供
                head.Add("clientSecret", clientSecret); //应用密码，数据由医网签提供
                head.Add("channelID", ""); //应用渠道id，数据由医网签提供
                head.Add("sysTag", "EMR");
                msg.Add("head", head);
                JObject body = new JObject();
                // Each call makes a fresh 32-character hex GUID without hyphens (format N), so two
                // calls with the same arguments still send different urId values.
                body.Add("urId", System.Guid.NewGuid().ToString("N")); //业务唯一标识，业务平台生产的业务处方的唯一标识
                body.Add("openId", openid); // 医生openid，医生登录openid

                // brid00 is widened to long for the lookup, and null is passed as the second
                // argument.
                ArrayList patList = new CardreadHandler().GetBrxxByid(Convert.ToInt64(brid00), null);
                if (patList == null || patList.Count <= 0)
                {
                    MessageBoxX.Show("查无该病人信息，请核实后进行操作！", "查无该病人信息，请核实后进行操作！", "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }
                // Only the first match is used, and it must be a Vw_ys_brxxb0ExtDTO, since the
                // property reads below go through the result of this as cast.
                com.obvivio.his.model.emr.ext.Vw_ys_brxxb0ExtDTO blxxb0 = patList[0] as com.obvivio.his.model.emr.ext.Vw_ys_brxxb0ExtDTO;

                body.Add("patientName", blxxb0.Brxm00); //患者姓名
                // Strips the age unit, e.g. "45岁" becomes "45"; an age written any other way
                // passes through unchanged.
                body.Add("patientAge", blxxb0.Brnl00.Replace("岁","")); // 年龄
                body.Add("patientSex", blxxb0.Brxb00); //性别
                //证件号为空时取联系电话，否则取身份证号
                if (string.IsNullOrEmpty(blxxb0.Brzjbh)) {
                    if (!string.IsNullOrEmpty(blxxb0.Brlxdh))
                    {
                        body.Add("patientCard", blxxb0.Brlxdh);
                    }
                    else {
                        // When both the ID number and the contact phone are empty, Brdh00 is sent
                        // instead, still with type QT.
                        body.Add("patientCard", blxxb0.Brdh00);
                    }
                    
                    body.Add("patientCardType", "QT");
                }
                else {
                    body.Add("patientCard", blxxb0.Brzjbh);
                    body.Add("patientCardType", "SF"); // 证件类型 SF=身份证;QT=其他证件；
                }
                
                // The signing time is the local clock at the moment the request is built, not a
                // value supplied by the caller.
                body.Add("recipeTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")); // 处方签名时间
                body.Add("hashValue", hashValue); // 处方签名指纹2.3.1获取返回
                body.Add("hashType", hashType); // 处方签名指纹算法
                msg.Add("body", body);
                req.Add("msg", msg);
                // Only msg is logged, with clientSecret masked; the outer signType is left out of
                // the log line but is part of what HttpPost sends.
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + MaskSecret(msg));
                string result = HttpPost(url, req.ToString(), null, "application/json");
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + result);
                JObject obj = JsonConvert.DeserializeObject<JObject>(result);
                if (!"0".Equals(obj["status"].ToString())) 
                {
                    MessageBoxX.Show(obj["message"].ToString(), obj["message"].ToString(), "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }
                // uniqueId identifies the job in later calls; CxQmSj and ScQmSj send it back under
                // the same key.
                JObject data = JsonConvert.DeserializeObject<JObject>(obj["data"].ToString());
                outPutData.BeanMap.Add("uniqueId", data["uniqueId"].ToString());
            }
            catch (ServiceException e) 
            {
                throw e;
            } 
            catch (Exception e) 
            {
                throw e;
            }
            return outPutData;
        }
        /// <summary>
        /// Queries a signing job by the uniqueId that QmSj returned. The status put into BeanMap is
        /// the job's own status from data, not the top-level reply status, which has already been
        /// checked against "0".
        /// </summary>
        public OutPutData CxQmSj(string Qmsjid) 
        {
            OutPutData outPutData = new OutPutData();
            try 
            {
                if (SystemUtil.GetSystemParameter("YS_YWQRWGDZ", "N") == "N") 
                {
                    return null;
                }
                string url = SystemUtil.GetSystemParameter("YS_YWQRWGDZ") + "/gateway/recipe/querySignDataByUniqueId";
                if (log == null)
                {
                    string strLogPath = Application.StartupPath + SystemUtil.secondPath + @"\YwqRwg\" + System.DateTime.Now.ToString("yyyyMMdd") + @"\";
                    if (!Directory.Exists(strLogPath))
                    {
                        Directory.CreateDirectory(strLogPath);
                    }
                    if (File.Exists(strLogPath + @"\YwqRwg.log"))
                    {
                        File.Delete(strLogPath + @"\YwqRwg.log");
                    }
                    log = new LogFile(strLogPath + @"\YwqRwg.log");
                }
                JObject req = new JObject();
                if (SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N") == "N") 
                {
                    MessageBoxX.Show("参数YS_YWQRWGCSBS未配置", "参数YS_YWQRWGCSBS未配置", "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }

                string clientId = SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N");
                JObject head = new JObject();
                head.Add("clientId", clientId);
                req.Add("head", head);
                JObject body = new JObject();
                // The argument goes out unchanged as uniqueId; nothing checks it for null or empty
                // before sending.
                body.Add("uniqueId", Qmsjid);
                req.Add("body", body);
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + req.ToString());
                string result = HttpPost(url, req.ToString(), null, "application/json");
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + result);
                JObject obj = JsonConvert.DeserializeObject<JObject>(result);
                if (!"0".Equals(obj["status"].ToString())) 
                {
                    MessageBoxX.Show(obj["message"].ToString(), obj["message"].ToString(), "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }
                JObject data = JsonConvert.DeserializeObject<JObject>(obj["data"].ToString());
                outPutData.BeanMap.Add("status", data["status"].ToString());
                outPutData.BeanMap.Add("urid", data["urid"].ToString());
            }
            catch (ServiceException e) 
            {
                throw e;
            }
            catch (Exception e) 
            {
                throw e;
            }
            return outPutData;
        }
        /// <summary>
        /// Deletes an unsigned job by uniqueId. On success it returns an OutPutData with nothing
        /// added to BeanMap, so callers can only tell success from failure by non-null versus null.
        /// </summary>
        public OutPutData ScQmSj(string Qmsjid) 
        {
            OutPutData outPutData = new OutPutData();
            try 
            {
                if (SystemUtil.GetSystemParameter("YS_YWQRWGDZ", "N") == "N") 
                {
                    return null;
                }
                string url = SystemUtil.GetSystemParameter("YS_YWQRWGDZ") + "/gateway/recipe/deleteUnsignedDataByUniqueId";
                if (log == null)
                {
                    string strLogPath = Application.StartupPath + SystemUtil.secondPath + @"\YwqRwg\" + System.DateTime.Now.ToString("yyyyMMdd") + @"\";
                    if (!Directory.Exists(strLogPath))
                    {
                        Directory.CreateDirectory(strLogPath);
                    }
                    if (File.Exists(strLogPath + @"\YwqRwg.log"))
                    {
                        File.Delete(strLogPath + @"\YwqRwg.log");
                    }
                    log = new LogFile(strLogPath + @"\YwqRwg.log");
                }
                JObject req = new JObject();
                if (SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N") == "N") 
                {
                    MessageBoxX.Show("参数YS_YWQRWGCSBS未配置", "参数YS_YWQRWGCSBS未配置", "删除签名数据接口", MessageBoxIconX.Error);
                    return null;
                }

                string clientId = SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N");
                JObject head = new JObject();
                head.Add("clientId", clientId);
                req.Add("head", head);
                JObject body = new JObject();
                body.Add("uniqueId", Qmsjid);
                req.Add("body", body);
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + req.ToString());
                string result = HttpPost(url, req.ToString(), null, "application/json");
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + result);
                JObject obj = JsonConvert.DeserializeObject<JObject>(result);
                if (!"0".Equals(obj["status"].ToString())) 
                {
                    MessageBoxX.Show(obj["message"].ToString(), obj["message"].ToString(), "删除签名数据接口", MessageBoxIconX.Error);
                    return null;
                }
            }
            catch (ServiceException e) 
            {
                throw e;
            } 
            catch (Exception e) 
            {
                throw e;
            }
            return outPutData;
        }
        /// <summary>
        /// Starts a self-sign authorisation request for a doctor's openId. It returns the reply's
        /// data as text under the key data, without parsing it.
        /// </summary>
        public OutPutData ZdSqQmQq(string openid) 
        {
            OutPutData outPutData = new OutPutData();
            try 
            {
                if (SystemUtil.GetSystemParameter("YS_YWQRWGDZ", "N") == "N") 
                {
                    return null;
                }
                string url = SystemUtil.GetSystemParameter("YS_YWQRWGDZ") + "/gateway/selfSign/request";
                if (log == null)
                {
                    string strLogPath = Application.StartupPath + SystemUtil.secondPath + @"\YwqRwg\" + System.DateTime.Now.ToString("yyyyMMdd") + @"\";
                    if (!Directory.Exists(strLogPath))
                    {
                        Directory.CreateDirectory(strLogPath);
                    }
                    if (File.Exists(strLogPath + @"\YwqRwg.log"))
                    {
                        File.Delete(strLogPath + @"\YwqRwg.log");
                    }
                    log = new LogFile(strLogPath + @"\YwqRwg.log");
                }
                JObject req = new JObject();
                if (SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N") == "N") 
                {
                    MessageBoxX.Show("参数YS_YWQRWGCSBS未配置", "参数YS_YWQRWGCSBS未配置", "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }
                if (SystemUtil.GetSystemParameter("YS_YWQRWGCSMY", "N") == "N") 
                {
                    MessageBoxX.Show("参数YS_YWQRWGCSMY未配置", "参数YS_YWQRWGCSMY未配置", "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }

                string clientId = SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N");
                string clientSecret =SystemUtil.GetSystemParameter("YS_YWQRWGCSMY", "N");
                JObject head = new JObject();
                head.Add("clientId", clientId);
                // The secret travels in the JSON head, which is why the log line below goes
                // through MaskSecret.
                head.Add("clientSecret", clientSecret);
                req.Add("head", head);
                JObject body = new JObject();
                body.Add("openId", openid);
                body.Add("sysTag", "EMR");
                req.Add("body", body);
                // Only the logged copy is masked; req itself, with the real secret, is what
                // HttpPost sends.
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + MaskSecret(req));
                string result = HttpPost(url, req.ToString(), null, "application/json");
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + result);
                JObject obj = JsonConvert.DeserializeObject<JObject>(result);
                if (!"0".Equals(obj["status"].ToString())) 
                {
                    MessageBoxX.Show(obj["message"].ToString(), obj["message"].ToString(), "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }
                // data is stored as text: an object becomes its indented JSON, and a string
                // becomes its raw value.
                outPutData.BeanMap.Add("data", obj["data"].ToString());
            }
            catch (ServiceException e) 
            {
                throw e;
            } 
            catch (Exception e) 
            {
                throw e;
            }
            return outPutData;
        }
        /// <summary>
        /// Asks for the outcome of the self-sign request that ZdSqQmQq started, sending the same
        /// head and body, and returns grantStep from the reply's data.
        /// </summary>
        public OutPutData ZdSqQmCx(string openid) 
        {
            OutPutData outPutData = new OutPutData();
            try 
            {
                if (SystemUtil.GetSystemParameter("YS_YWQRWGDZ", "N") == "N") 
                {
                    return null;
                }
                string url = SystemUtil.GetSystemParameter("YS_YWQRWGDZ") + "/gateway/selfSign/getResult";
                if (log == null)
                {
                    string strLogPath = Application.StartupPath + SystemUtil.secondPath + @"\YwqRwg\" + System.DateTime.Now.ToString("yyyyMMdd") + @"\";
                    if (!Directory.Exists(strLogPath))
                    {
                        Directory.CreateDirectory(strLogPath);
                    }
                    if (File.Exists(strLogPath + @"\YwqRwg.log"))
                    {
                        File.Delete(strLogPath + @"\YwqRwg.log");
                    }
                    log = new LogFile(strLogPath + @"\YwqRwg.log");
                }
                JObject req = new JObject();
                if (SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N") == "N") 
                {
                    MessageBoxX.Show("参数YS_YWQRWGCSBS未配置", "参数YS_YWQRWGCSBS未配置", "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }
                if (SystemUtil.GetSystemParameter("YS_YWQRWGCSMY", "N") == "N") 
                {
                    MessageBoxX.Show("参数YS_YWQRWGCSMY未配置", "参数YS_YWQRWGCSMY未配置", "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }

                string clientId = SystemUtil.GetSystemParameter("YS_YWQRWGCSBS", "N");
                string clientSecret = SystemUtil.GetSystemParameter("YS_YWQRWGCSMY", "N");
                JObject head = new JObject();
                head.Add("clientId", clientId);
                head.Add("clientSecret", clientSecret);
                req.Add("head", head);
                JObject body = new JObject();
                body.Add("openId", openid);
                body.Add("sysTag", "EMR");
                req.Add("body", body);
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 发送:") + MaskSecret(req));
                string result = HttpPost(url, req.ToString(), null, "application/json");
                log.WriteLog(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss 返回:") + result);
                JObject obj = JsonConvert.DeserializeObject<JObject>(result);
                if (!"0".Equals(obj["status"].ToString())) 
                {
                    MessageBoxX.Show(obj["message"].ToString(), obj["message"].ToString(), "医网签签名数据同步接口", MessageBoxIconX.Error);
                    return null;
                }
                JObject data = JsonConvert.DeserializeObject<JObject>(obj["data"].ToString());
                outPutData.BeanMap.Add("grantStep", data["grantStep"].ToString());
            }
            catch (ServiceException e) 
            {
                throw e;
            } 
            catch (Exception e) 
            {
                throw e;
            }
            return outPutData;
        }

        /// <summary>
        /// Works on a deep clone, so the caller's object, which is still to be sent, keeps the real
        /// secret. Only a clientSecret inside a top-level head is replaced, so QmSj passes msg
        /// rather than req.
        /// </summary>
        private static string MaskSecret(JObject obj)
        {
            JObject copy = (JObject)obj.DeepClone();
            JObject head = copy["head"] as JObject;
            if (head != null && head["clientSecret"] != null)
            {
                // An object with no head, or whose head has no clientSecret, is returned as text
                // with nothing replaced.
                head["clientSecret"] = "******";
            }
            return copy.ToString();
        }

        /// <summary>
        /// Draws SourceImage onto a new white bitmap that is TargetHeight high and bl times the
        /// source width wide, scaled to keep its aspect ratio and centred. A source that already
        /// fits is drawn at its own size and never enlarged. Any exception, such as a computed
        /// width of zero, returns null.
        /// </summary>
        public Image ZoomPicture(Image SourceImage, Double bl, int TargetHeight)
        {
            int w, h;
            try
            {
                // Convert.ToInt32 rounds to nearest, with halves going to even, e.g. 0.5 × 301 =
                // 150.5 becomes 150.
                int TargetWidth = Convert.ToInt32(bl * SourceImage.Width);
                System.Drawing.Bitmap b = new System.Drawing.Bitmap(TargetWidth, TargetHeight);
                Graphics g = System.Drawing.Graphics.FromImage(b);
                g.Clear(System.Drawing.Color.White);
                // All sizes use integer arithmetic, so the scaled side is truncated, e.g. a
                // 300×200 source fitted to width 100 gives h = 100×200/300 = 66.
                if (SourceImage.Width > TargetWidth && SourceImage.Height <= TargetHeight)
                {//原图片宽度大于计算出来的宽度
                    w = TargetWidth;
                    h = w * SourceImage.Height / SourceImage.Width;
                }
                else if (SourceImage.Width <= TargetWidth && SourceImage.Height > TargetHeight)
                {//原图片高度大于目标高度
                    h = TargetHeight;
                    w = h * SourceImage.Width / SourceImage.Height;
                }
                else if (SourceImage.Width <= TargetWidth && SourceImage.Height <= TargetHeight)
                {//原图片随长高度都小于目标范围
                    w = SourceImage.Width;
                    h = SourceImage.Height;
                }
                else
                {//原图片随长高度都大于目标范围
                    // Fits width first, then falls back to height if the result is still too tall.
                    w = TargetWidth;
                    h = w * SourceImage.Height / SourceImage.Width;
                    //计算高度，可能任不满足条件
                    if (h > TargetHeight)
                    {
                        // Example: a 400×300 source with bl 0.5 and TargetHeight 100 gives canvas
                        // width 200. Width first gives h = 200×300/400 = 150, which is over 100,
                        // so h = 100 and w = 100×400/300 = 133.
                        h = TargetHeight;
                        w = h * SourceImage.Width / SourceImage.Height;
                    }
                }
                // Centres the image; in the example above the offsets are ((200−133)/2, 0) = (33,
                // 0), leaving white bands at both sides.
                g.DrawImage(SourceImage, (TargetWidth - w) / 2, (TargetHeight - h) / 2, w, h);
                return b;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Sends a POST and returns the whole response body as text. headerDic pairs, when present,
        /// are written first as form data, then paramData when it is not empty; every caller here
        /// passes only one of the two.
        /// </summary>
        public static string HttpPost(string url, string paramData, Dictionary<string, string> headerDic, string ContentType) 
        {
            string result = string.Empty;
            try
            {
                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
                req.Method = "POST";
                req.ContentType = ContentType;
                if (headerDic != null && headerDic.Count > 0)
                {
                    StringBuilder paramBuilder = new StringBuilder();
                    int i = 0;
                    // i only marks the first pair, so every pair after it gets a leading &. Keys
                    // are written as they are and only values are escaped, e.g. {a:"1", b:"x y"}
                    // gives a=1&b=x%20y.
                    foreach (string key in headerDic.Keys)
                    {
                        if (i > 0)
                        {
                            paramBuilder.AppendFormat("&{0}={1}", key, Uri.EscapeDataString(headerDic[key]));
                        }
                        else
                        {
                            paramBuilder.AppendFormat("{0}={1}", key, Uri.EscapeDataString(headerDic[key]));
                            i++;
                        }
                    }
                    // The values are URL-escaped as UTF-8, so Chinese text and any '&' or '='
                    // inside a value reach the server as sent.
                    byte[] requestBodyBytes = Encoding.UTF8.GetBytes(paramBuilder.ToString());
                    using (Stream reqStream = req.GetRequestStream())
                    {
                        reqStream.Write(requestBodyBytes, 0, requestBodyBytes.Length);
                    }
                }
                if (!string.IsNullOrEmpty(paramData)) 
                {
                    // The length is the UTF-8 byte count, which matches what StreamWriter writes
                    // by default (UTF-8 without a byte order mark). Chinese characters that take
                    // three bytes each are therefore counted correctly.
                    req.ContentLength = Encoding.UTF8.GetByteCount(paramData);
                    using (Stream stream = req.GetRequestStream())
                    {
                        using (StreamWriter sw = new StreamWriter(stream))
                        {
                            sw.Write(paramData);
                        }
                    }
                }
                // GetResponse throws WebException for HTTP error statuses and network failures.
                // The exception is rethrown, so the calling methods show no message box for these
                // and pass the exception on.
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                using (Stream stream = resp.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        result = sr.ReadToEnd();
                    }
                }
            } 
            catch (Exception e) 
            {
                throw e;
            }
            return result;
        }
    }
}
