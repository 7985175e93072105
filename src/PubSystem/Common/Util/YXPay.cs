/*
 * Carries out one payment round trip against a backend service and an external channel.
 * getOrderXML builds a request XML, passes it to the first procedure wrapper, and calls the
 * address that procedure returns with HttpPost. It then sends the channel's reply and the original
 * request to the second wrapper and returns that wrapper's status string. Each wrapper sends named
 * parameters to GetOutPutDataFromService under a fixed service code and hands back the result's
 * BeanMap. The one-argument HttpPost works on the shared static request instead, and the classes
 * below are the shapes that JSON replies are deserialized into.
 */
using System;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using Newtonsoft.Json;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /*
    * 医信支付
    */
    public class YXPay
    {
        /// <summary>
        /// Shared by every caller and used only by the one-argument HttpPost, which writes the
        /// request body and reads the response. It must already hold a created request when that
        /// method runs, because nothing in this class assigns it.
        /// </summary>
        public static HttpWebRequest request;
        //医信交互
        public static string getOrderXML(Int64? brid00, string czje00, string zffsbh, string fkm000, string jfbz00, string yltkbz)
        {
            // Only the last step of the sequence assigns this, so the final return reads a value
            // from it only when the whole sequence has run.
            SP_SF_Payment_HisReturnDTO vo = null;
            try
            {
                // Values are appended without XML escaping, and a null brid00 appends nothing,
                // giving <brid00></brid00>. The elements with literal values are sent the same on
                // every call.
                StringBuilder sb = new StringBuilder();
                sb.Append("<Request>");
                sb.Append("<zfqdbm>").Append("YXPAY").Append("</zfqdbm>");
                sb.Append("<brid00>").Append(brid00).Append("</brid00>");
                sb.Append("<czy000>").Append(SystemUtil.userId).Append("</czy000>");
                sb.Append("<czje00>").Append(czje00).Append("</czje00>");
                sb.Append("<fktm00>").Append(fkm000).Append("</fktm00>");
                sb.Append("<zffsbh>").Append(zffsbh).Append("</zffsbh>");//支付方式
                sb.Append("<zfmxbh>").Append("").Append("</zfmxbh>");
                sb.Append("<mzzybz>").Append("0").Append("</mzzybz>");
                sb.Append("<jfbz00>").Append(jfbz00).Append("</jfbz00>");
                sb.Append("<yltkbz>").Append(yltkbz).Append("</yltkbz>");
                sb.Append("<commit>").Append("Y").Append("</commit>");
                sb.Append("<qdcjbm>").Append("21").Append("</qdcjbm>");
                sb.Append("<hsxtbb>").Append("9.0").Append("</hsxtbb>");
                sb.Append("</Request>");
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST入参报文" + sb.ToString());
                Hashtable htable = SP_SF_PAYMENT_HISREQUEST(sb.ToString());
                // The wrapper replaces a null service result with an empty table, so this test
                // only catches a null BeanMap.
                if (htable == null)
                {
                    LogHelper.Info("SP_SF_PAYMENT_HISREQUEST诊间充值存储过程返回值为空！");
                    return "";
                }

                // Convert.ToString turns a missing key into an empty string. That deserializes to
                // a null dto1, which is treated as a failure below.
                string reslut_xml = Convert.ToString(htable["SP_SF_Payment_HisRequest"]);
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST诊间充值存储过程返回值" + reslut_xml);
                SP_SF_Payment_HisRequestDTO dto1 = JsonConvert.DeserializeObject<SP_SF_Payment_HisRequestDTO>(reslut_xml.ToString());
                // A missing reply or the exact status "0" stops here. Any other status, including
                // null, goes on to the channel call.
                if (dto1 == null || dto1.PZXZT00 == "0")
                {
                    LogHelper.Info("SP_SF_PAYMENT_HISREQUEST存储过程返回失败！");
                    return "";
                }
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:HIS返回参数(xml格式)文" + dto1.PHSFHBW);
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:签名请求报文" + dto1.PSIGNBW);
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:支付订单请求报文" + dto1.PQQDDBW);
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:支付订单查询报文" + dto1.PQQCXBW);
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:执行状态 0:失败 1：成功" + dto1.PZXZT00);
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:订单流水号" + dto1.PDDLSH0);
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:错误信息" + dto1.PERRMSG);
                //httppost请求
                string json = HttpPost(dto1.PSIGNBW.Trim(), "", null, "");
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST签名请求回参" + json);
                // The channel reply is read as YXYBDTO and must report status 1 to continue. Any
                // other value, including 0 when the key is absent, returns an empty string.
                YXYBDTO model = JsonConvert.DeserializeObject<YXYBDTO>(json.ToString());
                //处理返回值
                if (!(model.status == 1))
                {
                    LogHelper.Info("医信返回失败！");
                    return "";
                }
                // The reply is rebuilt as a run of elements with no enclosing root element,
                // copying the reply fields in a fixed order. As with the request, values are not
                // escaped.
                StringBuilder sb2 = new StringBuilder();
                sb2.Append("<result>").Append(model.result).Append("</result>");
                sb2.Append("<his_status>").Append(model.his_status).Append("</his_status>");
                sb2.Append("<Version>").Append(model.Version).Append("</Version>");
                sb2.Append("<log_date>").Append(model.log_date).Append("</log_date>");
                sb2.Append("<system_id>").Append(model.system_id).Append("</system_id>");
                sb2.Append("<id>").Append(model.id).Append("</id>");
                sb2.Append("<channel_type>").Append(model.channel_type).Append("</channel_type>");
                sb2.Append("<channel_id>").Append(model.channel_id).Append("</channel_id>");
                sb2.Append("<faildes>").Append(model.faildes).Append("</faildes>");
                sb2.Append("<status>").Append(model.status).Append("</status>");

                LogHelper.Info("SP_SF_PAYMENT_HISRETURN入参PDDLSH0_= " + dto1.PDDLSH0);
                LogHelper.Info("SP_SF_PAYMENT_HISRETURN入参PJKQQBW_= " + sb.ToString());
                LogHelper.Info("SP_SF_PAYMENT_HISRETURN入参PFHDDBW_= " + sb2.ToString());
                // The second procedure receives the order serial number from the first procedure,
                // the exact request text sent earlier, and the rebuilt reply.
                Hashtable htable2 = SP_SF_PAYMENT_HISRETURN(dto1.PDDLSH0, sb.ToString(), sb2.ToString());
                // The result key here differs from the one read after the first procedure. A
                // missing key gives an empty string, which deserializes to null and yields an
                // empty return value.
                string hisReturn = Convert.ToString(htable2["GetSP_SF_Payment_HisReturn"]);
                LogHelper.Info("GetSP_SF_Payment_HisReturn返回信息" + hisReturn);
                vo = JsonConvert.DeserializeObject<SP_SF_Payment_HisReturnDTO>(hisReturn.ToString());
            }
            catch (ServiceException e)
            {
                // Both catch blocks rethrow, so no exception turns into an empty-string result.
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
            // Returns the return procedure's status string. An empty string means the flow stopped
            // before reaching that procedure or that procedure gave no result.
            return vo == null ? "" : vo.PZXZT00;
        }

        #region  存储过程
        /**
         * 支付请求
         */
        public static Hashtable SP_SF_PAYMENT_HISREQUEST( string xml000)
        {
            try
            {
                // Starts empty so that a null service result still returns a table rather than
                // null.
                Hashtable htable = new Hashtable();
                Hashtable inTable = new Hashtable();
                // The request XML is the only parameter, sent under the name PJKQQBW.
                inTable.Add("PJKQQBW", xml000);
                // getOrderXML reads the first procedure's JSON reply from this result under the
                // key SP_SF_Payment_HisRequest.
                OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_RB_00047", inTable);
                if (outputData != null)
                {
                    htable = outputData.BeanMap;
                }
                return htable; 
            }
            catch (ServiceException e) 
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /**
         * 调用医信返回后修改状态
         */
        public static Hashtable SP_SF_PAYMENT_HISRETURN( string PDDLSH0, string PJKQQBW, string PFHDDBW)
        {
            try
            {
                // A null service result likewise yields an empty table. The caller then reads
                // "GetSP_SF_Payment_HisReturn", finds nothing, gets an empty string, and the
                // deserialized null object makes it return an empty string.
                Hashtable htable = new Hashtable();
                Hashtable inTable = new Hashtable();
                // Each value goes in under a fixed key name, and Hashtable.Add would throw if a
                // name were repeated.
                inTable.Add("PDDLSH0", PDDLSH0);
                inTable.Add("PJKQQBW", PJKQQBW);        
                inTable.Add("PFHDDBW", PFHDDBW);
                OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_RB_00048", inTable);
                if (outputData != null)
                {
                    htable = outputData.BeanMap;
                }
                return htable;
           }
            catch (ServiceException e) 
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        public static YXRoot getModel(string msg) { 
            // The new instance is always replaced by the result of DeserializeObject, so callers
            // get whatever that call returns, not this default object.
            YXRoot root = new YXRoot();
            root = JsonConvert.DeserializeObject<YXRoot>(Convert.ToString(msg));

            return root;
        }
        /// <summary>
        /// Post提交
        /// </summary>
        /// <param name="url"></param>
        /// <param name="paramData"></param>
        /// <param name="headerDic"></param>
        /// <param name="ContentType"></param>
        /// <returns></returns>
        public static string HttpPost(string url, string paramData, Dictionary<string, string> headerDic, string ContentType)
        {
            // Stays empty only if the response body is empty, because every failure is rethrown.
            string result = string.Empty;
            try
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
                req.Method = "GET";
                // Header entries are joined into a form-style string and written as the request
                // body, not as HTTP headers. For {a:1, b:2} the first pair is written bare and
                // later pairs get a leading ampersand, giving a=1&b=2. The counter only moves from
                // 0 to 1, which is all the test needs.
                if (headerDic != null && headerDic.Count > 0)
                {
                    StringBuilder builder = new StringBuilder();
                    int i = 0;
                    foreach (string key in headerDic.Keys)
                    {
                        if (i > 0)
                            builder.AppendFormat("&{0}={1}", key, headerDic[key]);
                        else
                        {
                            builder.AppendFormat("{0}={1}", key, headerDic[key]);
                            i++;
                        }
                    }

                    // ASCII encoding turns any non-ASCII character in a key or value into a
                    // question mark.
                    byte[] data = Encoding.ASCII.GetBytes(builder.ToString());
                    using (Stream stream = req.GetRequestStream())
                    {
                        stream.Write(data, 0, data.Length);
                    }
                }

                if (!string.IsNullOrEmpty(paramData))
                {
                    // The length is counted in UTF-8 to match what StreamWriter writes by default,
                    // which has no byte order mark, so the declared and sent byte counts agree.
                    // For example, "é" counts as 2 bytes.
                    req.ContentLength = Encoding.UTF8.GetByteCount(paramData);

                    using (Stream stream = req.GetRequestStream())
                    {
                        using (StreamWriter sw = new StreamWriter(stream))
                        {
                            sw.Write(paramData);
                        }
                    }
                }

                // The whole body is read with StreamReader's default encoding detection, which
                // falls back to UTF-8.
                HttpWebResponse response = (HttpWebResponse)req.GetResponse();
                using (Stream stream = response.GetResponseStream())
                {
                    using (StreamReader sr = new StreamReader(stream))
                    {
                        result = sr.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        public static string HttpPost(string xml)
        {

            LogHelper.Info(xml);
            var datastr = new StringBuilder();
            LogHelper.Info("222");
            // The XML is encoded as UTF-8, and its byte count, not its character count, becomes
            // ContentLength.
            Encoding encoding = Encoding.GetEncoding("UTF-8");
            LogHelper.Info("224");
            byte[] data = encoding.GetBytes(xml);
            LogHelper.Info("227");
            request.ContentLength = data.Length;
            // Method and length are set on the shared request before its stream is opened, because
            // they cannot be changed once the stream is open.
            request.Method = "POST";
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            LogHelper.Info("235");
            WebResponse response = request.GetResponse();
            LogHelper.Info("237");
            string json = "";
            using (System.IO.Stream s = response.GetResponseStream()) 
            {
                LogHelper.Info("241");
                // The reply is decoded as UTF-8 whatever encoding the response declares.
                System.IO.StreamReader sr = new System.IO.StreamReader(s, Encoding.UTF8);
                 json = sr.ReadToEnd();
                 LogHelper.Info("244");
            }
            LogHelper.Info(json);
            return json;

        }
    }

    /// <summary>
    /// Shape that getModel deserializes a channel reply into. The int fields stay 0 when the JSON
    /// lacks their keys, and posTrans has no counterpart in the XML that getOrderXML rebuilds from
    /// YXYBDTO.
    /// </summary>
    public class YXRoot { 
        private string _result;
        private int _his_status;
        private string _system_id;
        private string _id;
        private string _channel_type;
        private string _channel_id;
        private string _faildes;
        private int _status;
        private string _posTrans;
        public string result
        {
            get
            {
                return this._result;
            }
            set
            {
               this._result = value;
            }
        }
        public int his_status
        {
            get
            {
                return this._his_status;
            }
            set
            {
               this._his_status = value;
            }
        }
        public string system_id
        {
            get
            {
                return this._system_id;
            }
            set
            {
               this._system_id = value;
            }
        }
        public string id
        {
            get
            {
                return this._id;
            }
            set
            {
               this._id = value;
            }
        }
        public string channel_type
        {
            get
            {
                return this._channel_type;
            }
            set
            {
               this._channel_type = value;
            }
        }
        public string channel_id
        {
            get
            {
                return this._channel_id;
            }
            set
            {
               this._channel_id = value;
            }
        }
        public string faildes
        {
            get
            {
                return this._faildes;
            }
            set
            {
               this._faildes = value;
            }
        }
        public int status
        {
            get
            {
                return this._status;
            }
            set
            {
               this._status = value;
            }
        }
        public string posTrans
        {
            get
            {
                return this._posTrans;
            }
            set
            {
               this._posTrans = value;
            }
        }
    }
    /// <summary>
    /// Holds the first procedure's JSON reply with every value as a string. PZXZT00 is compared
    /// with "0", PSIGNBW becomes the channel address, PDDLSH0 is passed to the second procedure,
    /// and the other fields are only written to the log.
    /// </summary>
    public class SP_SF_Payment_HisRequestDTO
    {
        private string _PHSFHBW;
        private string _PSIGNBW;
        private string _PQQDDBW;
        private string _PQQCXBW;
        private string _PZXZT00;
        private string _PDDLSH0;
        private string _PERRMSG;



        public string PHSFHBW
        {
            get
            {
                return this._PHSFHBW;
            }
            set
            {
                this._PHSFHBW = value;
            }
        }
        public string PSIGNBW
        {
            get
            {
                return this._PSIGNBW;
            }
            set
            {
                this._PSIGNBW = value;
            }
        }
        public string PQQDDBW
        {
            get
            {
                return this._PQQDDBW;
            }
            set
            {
                this._PQQDDBW = value;
            }
        }
        public string PQQCXBW
        {
            get
            {
                return this._PQQCXBW;
            }
            set
            {
                this._PQQCXBW = value;
            }
        }
        public string PZXZT00
        {
            get
            {
                return this._PZXZT00;
            }
            set
            {
                this._PZXZT00 = value;
            }
        }
        public string PDDLSH0
        {
            get
            {
                return this._PDDLSH0;
            }
            set
            {
                this._PDDLSH0 = value;
            }
        }
        public string PERRMSG
        {
            get
            {
                return this._PERRMSG;
            }
            set
            {
                this._PERRMSG = value;
            }
        }
    }
    /// <summary>
    /// Holds the second procedure's JSON reply. getOrderXML returns its PZXZT00 and reads no other
    /// field.
    /// </summary>
    public class SP_SF_Payment_HisReturnDTO
    {
        private string _PFHCXBW;
        private string _PHSFHBW;
        private string _PZXZT00;
        private string _PERRMSG;


        public string PFHCXBW
        {
            get
            {
                return this._PFHCXBW;
            }
            set
            {
                this._PFHCXBW = value;
            }
        }
        public string PHSFHBW
        {
            get
            {
                return this._PHSFHBW;
            }
            set
            {
                this._PHSFHBW = value;
            }
        }
        public string PZXZT00
        {
            get
            {
                return this._PZXZT00;
            }
            set
            {
                this._PZXZT00 = value;
            }
        }
        public string PERRMSG
        {
            get
            {
                return this._PERRMSG;
            }
            set
            {
                this._PERRMSG = value;
            }
        }
    }
}
