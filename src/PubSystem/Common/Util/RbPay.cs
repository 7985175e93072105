/*
 * Takes a scan-code payment for a patient recharge through a SOAP payment gateway and settles the
 * result with two backend service calls. Init loads the gateway URL and a key value from a
 * dictionary table into static fields, and every gateway call first checks that both are set.
 * createOrder asks the backend to prepare the order, signs it with an upper-case MD5 over
 * name=value pairs plus a key, posts it, and repeats the status query until it reports SUCCESS. It
 * then hands the query result back to the backend, whose answer decides success; any other answer
 * triggers cancel, refund and refund-query calls. All gateway calls share the static request
 * field, so each assigns a fresh HttpWebRequest right before HttpPost sends it.
 */
using System;
using System.Text;
using System.Net;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Handler;
using System.Collections;
using System.Windows.Forms;
using System.Security.Cryptography;//加密库
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Threading;
using com.obvivio.his.model.common;
using System.Web;
using System.IO;
using System.IO.Ports;
using DevComponents.DotNetBar;
using Com.Obvivio.OutpatientEMR.Entity.Common;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 睿博支付
    /// </summary>
    public class RbPay
    {
        /// <summary>
        /// Filled from the Name column by Init; the gateway methods only test that it is non-empty
        /// before going on.
        /// </summary>
        public static string SIGN = string.Empty;
        /// <summary>
        /// Gateway endpoint taken from the Value column by Init; every order, query, cancel and
        /// refund call posts to this one address.
        /// </summary>
        public static string URL = string.Empty;
        public static string trade_no = string.Empty;
        public static string hospital_id = string.Empty; 
        public static string pay_url = string.Empty; 
        /// <summary>
        /// Shared by all gateway calls: HttpPost sends whatever this holds, so each caller assigns
        /// a new request and sets Method and ContentType just before posting, because an
        /// HttpWebRequest cannot be sent twice.
        /// </summary>
        public static HttpWebRequest request;
        /// <summary>
        /// 初始化
        /// </summary>
        public static void Init()
        {
            try
            {
                // Reads the dictionary rows whose name and code match the where clause; each row
                // comes back as a NameValueEntity holding the two listed columns.
                ArrayList rs = CommonHandler.getComboxList("BZ0000", "BH0001", "BM_TYZD00", " where zdmc00='门诊电子病例支付厂家维护'  and BH0000='RBPAY' ", null, null, -1);
                if (rs != null && rs.Count > 0)
                {
                    // With several matching rows each pass overwrites the fields, so the last row
                    // wins; with none, SIGN and URL keep their earlier values and later calls stop
                    // at their empty checks.
                    foreach (NameValueEntity name in rs)
                    {
                        SIGN = Convert.ToString(name.Name);
                        URL = Convert.ToString(name.Value);
                    }
                }
            }
            catch (ServiceException e)
            {
                // Failures are shown in a dialog and not rethrown, so the caller goes on with
                // whatever SIGN and URL already held.
                MessageBoxX.Show(e.ErrMsg, e.ErrInfo, "医保诊间充值初始化", MessageBoxIconX.Error);
            }
            catch (Exception e)
            {
                MessageBoxX.Show("医保诊间充值初始化出现异常：" + e.Message, e.ToString(), "医保诊间充值初始化", MessageBoxIconX.Error);
            }
        }
       

        /// <summary>
        /// 1.创建下单
        /// </summary>
        /// <param name="czje00">充值金额</param>
        /// <param name="zffsbh">支付方式编号</param>
        /// <param name="fkm000">付款码</param>
        /// <returns></returns>
        public static void createOrder(string czje00, string zffsbh, string fkm000, ref bool sfcgcz)
        {
            try
            {
                // Reset first so that every early return and every caught exception below leaves
                // the out flag false unless the SUCCESS branch was reached.
                sfcgcz = false;
                //密钥为空校验
                if (String.IsNullOrEmpty(SIGN))
                {
                    // Init must have run and found a key; without it no request is built and the
                    // flag stays false.
                    MessageBox.Show("未设置KEY参数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //URL为空校验
                if (String.IsNullOrEmpty(URL))
                {
                    MessageBox.Show("未设置接口URL参数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                string copyhospital_id = string.Empty;
                string copybiz_id = string.Empty;
                string copykey = string.Empty;
                string PDDLSH0 = string.Empty;
                string PJKQQBW = string.Empty;
                string PFHDDBW = string.Empty;

                // getOrderXML does not touch the shared request, so the object created here is
                // still the one HttpPost sends below.
                request = WebRequest.Create(URL) as HttpWebRequest;
                request.Method = "POST";
                request.ContentType = "text/xml;charset=UTF-8";

                string bodyres = string.Empty;

                //构造webservice请求
                string xml = getActionXML(getOrderXML(czje00, zffsbh, fkm000, "0", "1", ref copyhospital_id, ref copybiz_id, ref copykey, ref PDDLSH0, ref PJKQQBW, ref PFHDDBW), "microPay");

                LogHelper.Info("支付下单接口报文" + xml);

                //记录时间
                DateTime t = DateTime.Now;

                // A non-success HTTP status makes GetResponse throw, which lands in the catch
                // blocks at the end.
                bodyres = HttpPost(xml);

                LogHelper.Info("支付下单接口(耗时" + (DateTime.Now - t).TotalMilliseconds+"):"+ bodyres);

                // Yields the message text of the gateway's order answer, after unescaping the
                // inner markup.
                string XmlAdd = JxAddreturn(bodyres);
                LogHelper.Info("支付下单接口转换后(耗时" + (DateTime.Now - t).TotalMilliseconds + "):" + XmlAdd);

                ////睿博第一步返回成功后则以指定的频率调用查询支付状态，直到第一步订单状态变为SUCCESS或失败
                if (XmlAdd == "操作成功")
                {
                    string resultXml = string.Empty;

                    bool yesno = false;

                    int count = 1; //记录循环次数

                    // Delay in milliseconds applied after a successful query; zero when the system
                    // parameter is empty.
                    int sleeptime = 0;

                    //睿博医保查询询问时间
                    if (SystemUtil.GetSystemParameter("YS_RBZZCXSJ") != "")
                    {
                        // Parsed as whole milliseconds, e.g. "2000" waits two seconds; non-numeric
                        // text throws a FormatException, caught by the general handler below.
                        sleeptime = Convert.ToInt32(SystemUtil.GetSystemParameter("YS_RBZZCXSJ"));
                    }

                    // Repeats the status query, each time posting a fresh request, until
                    // qryOrderStatus returns true or something throws; count only feeds the log
                    // line.
                    while (!yesno)
                    {
                        yesno = qryOrderStatus(copyhospital_id, copybiz_id, copykey, ref resultXml);
                        LogHelper.Info("支付下单接口报文循环次数" + count + "返回状态" + yesno);
                        count++;

                        if (yesno)
                        {
                            // The wait happens once, after the gateway reports SUCCESS and before
                            // the result is handed to the backend.
                            Thread.Sleep(sleeptime); //等待指定时间后继续
                            //xml中查询返回结果状态码
                            Hashtable bean1 = new Hashtable();
                            // Passes the serial number, the request sent to the backend, the order
                            // text it returned and the unescaped status answer, so the backend can
                            // record and judge the payment.
                            bean1 = SP_SF_PAYMENT_HISRETURN(PDDLSH0, PJKQQBW, PFHDDBW, resultXml);
                            // The backend answer is JSON stored under this key; its PFHCXBW field
                            // holds a status envelope in plain markup.
                            string Output = Convert.ToString(bean1["GetSP_SF_Payment_HisReturn"]);
                            LogHelper.Info("GetSP_SF_Payment_HisReturn返回信息" + Output);
                            RbReturnRoot dto = JsonConvert.DeserializeObject<RbReturnRoot>(Output.ToString());
                            // jxreturn reads data/code from that envelope without unescaping, so
                            // the backend must return well-formed markup.
                            string xmlout = jxreturn(dto.PFHCXBW);
                            // The backend's copy of the status, not the earlier poll, decides
                            // whether the recharge counts as paid.
                            if (xmlout == "SUCCESS")
                            {
                                sfcgcz = true;
                                MessageBox.Show("支付成功！","提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                                return;
                            }
                            else
                            {
                                sfcgcz = false;
                                // Compensation order: cancel by biz id, then request a refund
                                // using the biz id as trade number, the full amount, the serial as
                                // HIS id and an empty cashier, then query that refund by serial;
                                // their return values are not checked and the flag stays false.
                                getreverseOrder(copyhospital_id, copybiz_id);
                                getScanRefund(copyhospital_id, copybiz_id, czje00, PDDLSH0, "");
                                getQryRefund(copyhospital_id, PDDLSH0);
                                return;
                            }
                        }
                    }
                }    

                
            }
            catch (ServiceException e)
            {
                // Exceptions from any step, including parsing and backend calls, end here; the
                // flag keeps the last value set, which is false unless the success branch ran.
                MessageBoxX.Show(e.ErrMsg, e.ErrInfo, "医保诊间充值初始化", MessageBoxIconX.Error);
            }
            catch (Exception e)
            {
                MessageBoxX.Show("医保诊间充值初始化出现异常：" + e.Message, e.ToString(), "医保诊间充值初始化", MessageBoxIconX.Error);
            }
        }

       

        #region 获取下单xml报文

        /// <summary>
        /// 获取下单的xml报文
        /// </summary>
        /// <param name="czje00">充值金额</param>
        /// <param name="zffsbh">支付方式编号</param>
        /// <param name="fkm000">付款码</param>
        /// <param name="jfbz00">判断是收费还是退费         收费：0    退费：1</param>
        /// <param name="yltkbz">判断是就诊卡退款还是医疗费用退款  就诊卡退款：0    医疗费用退款：1 充值操作：1</param>
        /// <returns>返回下单的xml报文</returns>
        public static string getOrderXML(string czje00, string zffsbh, string fkm000, string jfbz00, string yltkbz,
        ref string copyhospital_id, ref string copybiz_id, ref string copykey, ref string PDDLSH0, ref string PJKQQBW, ref string PFHDDBW)
        {
            // Request for the backend procedure; values are appended without XML escaping, so a
            // value holding < or & changes the markup.
            System.Text.StringBuilder sbXML = new StringBuilder();
            sbXML.Append("<Request>");
            sbXML.Append("<zfqdbm>").Append("RBPAY").Append("</zfqdbm>");
            // SystemUtil.patient must hold this DTO type; any other type throws
            // InvalidCastException and null throws NullReferenceException.
            sbXML.Append("<brid00>").Append(((com.obvivio.his.model.emr.dto.Vw_ys_brxxb0DTO)SystemUtil.patient).Brid00).Append("</brid00>");
            sbXML.Append("<czy000>").Append(SystemUtil.userId).Append("</czy000>");
            sbXML.Append("<czje00>").Append(czje00).Append("</czje00>");
            sbXML.Append("<fktm00>").Append(fkm000).Append("</fktm00>");
            sbXML.Append("<zffsbh>").Append(zffsbh).Append("</zffsbh>");
            sbXML.Append("<zfmxbh>").Append("").Append("</zfmxbh>");
            sbXML.Append("<mzzybz>").Append("0").Append("</mzzybz>");
            sbXML.Append("<jfbz00>").Append(jfbz00).Append("</jfbz00>");
            sbXML.Append("<yltkbz>").Append(yltkbz).Append("</yltkbz>");
            sbXML.Append("<commit>").Append("Y").Append("</commit>");
            sbXML.Append("<qdcjbm>").Append("21").Append("</qdcjbm>");
            sbXML.Append("<hsxtbb>").Append("9.0").Append("</hsxtbb>");
            sbXML.Append("</Request>");
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST入参报文" + sbXML.ToString());
            //1.存储过程返回构造xml报文等信息
            Hashtable bean = new Hashtable();
            // The helper returns the service's BeanMap, or an empty table when the service yields
            // no output.
            bean = SP_SF_PAYMENT_HISREQUEST(sbXML.ToString());
            String status = string.Empty;
            if (bean == null)
            {
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST诊间充值存储过程返回值为空！");
                return "";
            }
            else
            {
                // The procedure's result is a JSON text stored under this key.
                status = Convert.ToString(bean["SP_SF_Payment_HisRequest"]);
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST诊间充值存储过程返回值" + status);
            }

            SP_SF_Payment_HisRequestDTO dto = JsonConvert.DeserializeObject<SP_SF_Payment_HisRequestDTO>(status.ToString());
            // A status of "0" means the procedure failed; the method then returns an empty string
            // and leaves every ref output as the caller set it.
            if (dto.PZXZT00 == "0")
            {
                Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST存储过程返回失败！");
                return "";
            }
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:HIS返回参数(xml格式)文" + dto.PHSFHBW);
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:签名请求报文" + dto.PSIGNBW);
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:支付订单请求报文" + dto.PQQDDBW);
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:支付订单查询报文" + dto.PQQCXBW);
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:执行状态 0:失败 1：成功" + dto.PZXZT00);
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:订单流水号" + dto.PDDLSH0);
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info("SP_SF_PAYMENT_HISREQUEST出参:错误信息" + dto.PERRMSG);

            string xmlnew = string.Empty;
            //睿博包含列表必须是：hospital_id,his_id,total_amount,prefee_type,pay_type,
            //ff_result为his自己定义，不是睿博规定的返回，故包含列表中必须去掉ff_result
            XmlDocument XmlHisResult = new XmlDocument();
            // The HisResult/key element supplies the signing key; a missing element makes
            // InnerText throw NullReferenceException.
            XmlHisResult.LoadXml(dto.PHSFHBW);
            XmlNode aRoot = XmlHisResult.SelectSingleNode("HisResult");
            XmlNode xmlsign = aRoot.SelectSingleNode("key");

            XmlDocument xml = new XmlDocument();
            xml.LoadXml(dto.PQQDDBW);
            // Json.NET keeps the root element as an outer property here, and the lines below then
            // set each field from the XML nodes directly.
            string json = JsonConvert.SerializeXmlNode(xml);

            // All ten elements under request must exist; any missing one makes its InnerText
            // access throw.
            XmlNode root = xml.SelectSingleNode("request");
            XmlNode nodehospid = root.SelectSingleNode("hospital_id");
            XmlNode xmlhospitalareaid = root.SelectSingleNode("hospital_area_id");
            XmlNode xmlauthcode = root.SelectSingleNode("auth_code");
            XmlNode xmlorderamount = root.SelectSingleNode("order_amount");
            XmlNode xmlbizid = root.SelectSingleNode("biz_id");
            XmlNode xmlcashierid = root.SelectSingleNode("cashier_id");
            XmlNode xmldatasrc = root.SelectSingleNode("data_src");
            XmlNode xmlrealname = root.SelectSingleNode("real_name");
            XmlNode xmlidcard = root.SelectSingleNode("id_card");
            XmlNode xmlclinicNo = root.SelectSingleNode("clinic_no");

            //对象方式赋值
            request dtoAll = JsonConvert.DeserializeObject<request>(json.Trim());

            dtoAll.hospital_id = nodehospid.InnerText;
            dtoAll.hospital_area_id = xmlhospitalareaid.InnerText;
            dtoAll.auth_code = xmlauthcode.InnerText;
            dtoAll.order_amount = xmlorderamount.InnerText;
            dtoAll.biz_id = xmlbizid.InnerText;
            dtoAll.cashier_id = xmlcashierid.InnerText;
            dtoAll.data_src = xmldatasrc.InnerText;
            dtoAll.real_name = xmlrealname.InnerText;
            dtoAll.id_card = xmlidcard.InnerText;
            dtoAll.clinic_no = xmlclinicNo.InnerText;
            // The signature is computed only after every field is set; hospital_area_id is set on
            // the object but getsign leaves it out of the signed text.
            dtoAll.sign = UserMd5(getsign(dtoAll, xmlsign.InnerText.ToString())).ToUpper();
            // Handed back so the status query, cancel and refund calls can address the same order
            // with the same key.
            copyhospital_id = dtoAll.hospital_id;
            copybiz_id = dtoAll.biz_id;
            copykey = xmlsign.InnerText.ToString();

            // This serialized object, with its sign element, is what createOrder wraps in the SOAP
            // envelope.
            string orderXml = XmlUtil.Serializer(typeof(request), dtoAll);

            // PFHDDBW receives the procedure's order text, not the signed orderXml built above.
            PDDLSH0 = dto.PDDLSH0;
            PJKQQBW = sbXML.ToString();
            PFHDDBW = dto.PQQDDBW;

            return orderXml;
        }

        /// <summary>
        /// 拼接签名字符串
        /// </summary>
        /// <param name="dto">下单请求</param>
        /// <param name="key">密钥</param>
        /// <returns>待加密的签名字符串</returns>
        public static string getsign(request dto, string key)
        {
            // Fields go in a fixed alphabetical order and empty ones are skipped, e.g. only
            // biz_id=B1, hospital_id=H1 and order_amount=10.00 set gives
            // "biz_id=B1&hospital_id=H1&order_amount=10.00&key=K".
            string signstr = string.Empty;
            if (!string.IsNullOrEmpty(dto.auth_code))
            {
                signstr += "auth_code=" + dto.auth_code + "&";
            }
            if (!string.IsNullOrEmpty(dto.biz_id))
            {
                signstr += "biz_id=" + dto.biz_id + "&";
            }
            if (!string.IsNullOrEmpty(dto.cashier_id))
            {
                signstr += "cashier_id=" + dto.cashier_id + "&";
            }
            if (!string.IsNullOrEmpty(dto.clinic_no))
            {
                signstr += "clinic_no=" + dto.clinic_no + "&";
            }
            if (!string.IsNullOrEmpty(dto.data_src))
            {
                signstr += "data_src=" + dto.data_src + "&";
            }
            if (!string.IsNullOrEmpty(dto.hospital_id))
            {
                signstr += "hospital_id=" + dto.hospital_id + "&";
            }
            if (!string.IsNullOrEmpty(dto.id_card))
            {
                signstr += "id_card=" + dto.id_card + "&";
            }
            if (!string.IsNullOrEmpty(dto.order_amount))
            {
                signstr += "order_amount=" + dto.order_amount + "&";
            }
            if (!string.IsNullOrEmpty(dto.real_name))
            {
                signstr += "real_name=" + dto.real_name + "&";
            }
            // The logged copy ends in key=*** so the real key text stays out of the log.
            string signlog = signstr + "key=***";
            signstr += "key=" + key;
            LogHelper.Info("睿博加密报文拼接" + signlog);
            return signstr;
        }

        /// <summary>
        /// MD5加密(UTF8编码，大写)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string UserMd5(string str)
        {
            // Hashes the UTF-8 bytes and writes each of the 16 digest bytes as two upper-case hex
            // digits, giving 32 characters; "abc" becomes 900150983CD24FB0D6963F7D28E17F72.
            string result = "";
            MD5 md5 = MD5.Create();
            byte[] md5Data = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
            for (int i = 0; i < md5Data.Length; i++)
            {
                result += md5Data[i].ToString("X2");
            }
            return result;
        }

        #endregion

        #region getActionXML 获取接口xml报文

        /// <summary>
        /// 获取接口xml报文
        /// </summary>
        /// <param name="xml">整理后的报文</param>
        /// <param name="action">接口</param>
        /// <returns></returns>
        public static string getActionXML(string xml, string action)
        {
            System.Text.StringBuilder sbXML = new StringBuilder();
            // SOAP 1.1 envelope whose body element is named after the action, e.g. microPay or
            // qryPayStatus.
            sbXML.Append("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:ehos=\"http://www.witontek.com/ehospital/\"> ");
            sbXML.Append("<soapenv:Header/>");
            sbXML.Append("<soapenv:Body>");
            sbXML.Append(" <ehos:" + action + ">");
            // The CDATA section lets the inner request travel as raw markup; the payload therefore
            // must not contain the text "]]>".
            sbXML.Append(" <ehos:inputStr><![CDATA[").Append(xml).Append("]]></ehos:inputStr>");
            sbXML.Append(" </ehos:" + action +">");            
            sbXML.Append("</soapenv:Body>");
            sbXML.Append("</soapenv:Envelope>");
            // Trim drops the trailing space left after the opening envelope tag and any
            // surrounding whitespace.
            return sbXML.ToString().Trim();
        }

        #endregion

        #region 睿博post和返回

        /// <summary>
        /// 睿博post
        /// </summary>
        /// <param name="xml">报文</param>
        /// <returns>返回</returns>
        public static string HttpPost(string xml)
        {
            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info(xml);
            // 把一个 String 转换为带编码字符 //设置参数
            StringBuilder builder = new StringBuilder();
            Encoding encoding = Encoding.GetEncoding("UTF-8");

            // ContentLength counts UTF-8 bytes, not characters: two Chinese characters are six
            // bytes.
            byte[] data = encoding.GetBytes(xml);
            request.ContentLength = data.Length;
            // Uses the shared request, which the caller must have created and configured just
            // before; a second post on the same object throws.
            using (Stream stream = request.GetRequestStream())
            {
                // 发送 POST 数据 
                stream.Write(data, 0, data.Length);
            }

            // Throws WebException for error statuses or network failures; HttpPost does not catch
            // it, so it reaches the caller.
            WebResponse response = request.GetResponse();
            string sPoststr = "";
            using (Stream stream = response.GetResponseStream())
            {
                // The body is always decoded as UTF-8, whatever charset the response header names.
                StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8);
                sPoststr = sr.ReadToEnd();
            }

            Com.Obvivio.PubSystem.Common.Sevicetransfer.LogHelper.Info(sPoststr);
            return sPoststr;
        }

        #endregion

        #region 睿博调用存储过程

        /// <summary>
        /// 2.存储过程 获取返回值
        /// </summary>
        /// <param name="xml000">报文</param>
        /// <returns>返回值</returns>
        public static Hashtable SP_SF_PAYMENT_HISREQUEST(string xml000)
        {
            try
            {
                Hashtable bean = new Hashtable();
                Hashtable param = new Hashtable();
                // The backend expects the whole request text under the single parameter name
                // PJKQQBW.
                param.Add("PJKQQBW", xml000);
                // Null output gives back the empty table created above, so callers never receive
                // null from this method.
                OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_RB_00047", param);
                if (outputData != null)
                {
                    bean = outputData.BeanMap;
                }

                return bean;
            }
            catch (ServiceException e)
            {
                // Both handlers only rethrow, so callers see every failure.
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 2.存储过程 获取返回值
        /// </summary>
        /// <param name="PDDLSH0">订单流水号</param>
        /// <param name="PJKQQBW">接口请求报文</param>
        /// <param name="PFHDDBW">订单报文</param>
        /// <param name="PFHCXBW">查询返回报文</param>
        /// <returns>返回值</returns>
        public static Hashtable SP_SF_PAYMENT_HISRETURN(string PDDLSH0, string PJKQQBW, string PFHDDBW, string PFHCXBW)
        {
            try
            {
                Hashtable bean = new Hashtable();
                Hashtable param = new Hashtable();
                // All four arguments must be non-null, since each is trimmed here.
                param.Add("PDDLSH0", PDDLSH0.Trim());
                param.Add("PJKQQBW", PJKQQBW.Trim());
                // Only this exact declaration text is removed; a declaration with other spacing,
                // quotes or encoding name stays in place.
                param.Add("PFHDDBW", PFHDDBW.Replace("<?xml version=\"1.0\" encoding=\"utf-8\" ?>","").Trim());
                param.Add("PFHCXBW", PFHCXBW.Trim());

                // The log shows the values before trimming and before the declaration is removed.
                LogHelper.Info("SP_SF_PAYMENT_HISRETURN_PDDLSH0=" + PDDLSH0);
                LogHelper.Info("SP_SF_PAYMENT_HISRETURN_PJKQQBW=" + PJKQQBW);
                LogHelper.Info("SP_SF_PAYMENT_HISRETURN_PFHDDBW=" + PFHDDBW);
                LogHelper.Info("SP_SF_PAYMENT_HISRETURN_PFHCXBW=" + PFHCXBW);

                OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_RB_00048", param);
                if (outputData != null)
                {
                    bean = outputData.BeanMap;
                }
                return bean;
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

        #region 睿博xml相关方法
        //睿博xml字段转换

        public static string Get_uft8(string unicodeString)
        {
            // Encodes to UTF-8 and decodes back, so ordinary text comes back equal; an unpaired
            // surrogate turns into U+FFFD on the way.
            UTF8Encoding utf8 = new UTF8Encoding(); //实例化新对象
            Byte[] encodedBytes = utf8.GetBytes(unicodeString);//取得字符所占用的字节数
            String decodedString = utf8.GetString(encodedBytes);//返回字符串
            return decodedString;
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string GetMD5(string str)
        {
            MD5 md5 = MD5.Create(); //实例化一个md5对像
            // 加密后是一个字节类型的数组，这里要注意编码UTF8/Unicode等的选择　
            byte[] data = System.Text.Encoding.Default.GetBytes(str);
            byte[] md5Data = md5.ComputeHash(data);
            string resule = "";
            for (int i = 0; i < md5Data.Length; i++)
            {
                resule += md5Data[i].ToString("x2"); //加密结果"x2"结果为32位,"x3"结果为48位,"x4"结果为64位
            }
            return resule;
        }

        /// <summary>
        /// json转成xml
        /// </summary>
        /// <param name="json"></param>
        /// <returns></returns>
        public static string JsonToXml(string json)
        {
            string xml = string.Empty;

            XmlDocument xmlDocument = new XmlDocument();

            try
            {
                // The DataContract JSON reader maps JSON to XML with a root element named root and
                // type attributes on each element.
                XmlDictionaryReader reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(json), XmlDictionaryReaderQuotas.Max);
                xmlDocument.Load(reader);
                // The declaration is added before the root element, with standalone set to yes.
                XmlDeclaration dec = xmlDocument.CreateXmlDeclaration("1.0", "utf-8", "yes");
                xmlDocument.InsertBefore(dec, xmlDocument.DocumentElement);
            }
            catch (System.Exception)
            {
            }
            // Exceptions are swallowed, so the result is whatever the document holds at that
            // point.
            return xmlDocument.OuterXml;
        }

        /// <summary>
        /// 睿博下单返回
        /// </summary>
        public static string JxAddreturn(string xml)
        {
            // The gateway returns the inner response as escaped text. Removing every '&' and then
            // turning "lt;" and "gt;" back into angle brackets restores the markup. Payload text
            // that contains '&', "lt;" or "gt;" of its own is rewritten too, so "&amp;" ends up as
            // "amp;".
            xml = xml.Replace("&", "");
            xml = xml.Replace("lt;", "<");
            xml = xml.Replace("gt;", ">");

            XmlDocument doc = new XmlDocument();
            // The unescaped text must be well-formed XML, or LoadXml throws XmlException to the
            // caller.
            doc.LoadXml(xml);

            //第一行开始
            XmlElement root = doc.DocumentElement;
            // The prefix is bound to whatever namespace the envelope root uses, so the Body lookup
            // does not depend on the SOAP version.
            string soap = root.NamespaceURI;//读取命名空间
            XmlNamespaceManager xnm = new XmlNamespaceManager(doc.NameTable);
            xnm.AddNamespace("soap", soap);//添加命名空间

            //调用XmlNode的SelectSingleNode方法选择节点'Body'
            string bodyres = doc.SelectSingleNode("//soap:Body", xnm).InnerXml;

            // Removes the wrapper by exact text; if the gateway writes it differently the wrapper
            // stays, the body no longer has return as its root and the lookup below yields null.
            bodyres = bodyres.Replace("<ns2:microPayResponse xmlns:ns2=\"http://www.witontek.com/ehospital/\">", "");
            bodyres = bodyres.Replace("</ns2:microPayResponse>", "");
            XmlDocument docres = new XmlDocument();
            docres.LoadXml(bodyres);
            // Path is relative to the document, so the body must hold a single return element
            // containing response.
            XmlNode rootres = docres.SelectSingleNode("return/response");
            XmlNode outnumber = rootres.SelectSingleNode("message");

            // createOrder compares this message text with its success text.
            return outnumber.InnerText;
        }

        /// <summary>
        /// 睿博查询返回
        /// </summary>
        public static string JxSelectreturn(string xml)
        {
            // Same unescaping as JxAddreturn; payload text containing &, "lt;" or "gt;" is
            // rewritten too.
            xml = xml.Replace("&", "");
            xml = xml.Replace("lt;", "<");
            xml = xml.Replace("gt;", ">");


            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml); 

            //第一行开始
            XmlElement root = doc.DocumentElement;
            string soap = root.NamespaceURI;//读取命名空间
            XmlNamespaceManager xnm = new XmlNamespaceManager(doc.NameTable);
            xnm.AddNamespace("soap", soap);//添加命名空间

            //调用XmlNode的SelectSingleNode方法选择节点'Body'
            string bodyres = doc.SelectSingleNode("//soap:Body", xnm).InnerXml;
            // Only the qryPayStatusResponse wrapper is removed here; the remaining body must again
            // have return as its single root.
            bodyres = bodyres.Replace("<ns2:qryPayStatusResponse xmlns:ns2=\"http://www.witontek.com/ehospital/\">", "");
            bodyres = bodyres.Replace("</ns2:qryPayStatusResponse>", "");
            XmlDocument docres = new XmlDocument();
            docres.LoadXml(bodyres);
            XmlNode rootres = docres.SelectSingleNode("return/response");
            XmlNode outnumber = rootres.SelectSingleNode("message");
            XmlNode outnumber2 = rootres.SelectSingleNode("data/code");

            // Returns the data/code text, which callers compare with "SUCCESS".
            return outnumber2.InnerText;
        }

        /// <summary>
        /// 查询返回
        /// </summary>
        public static string JxSelectreturn2(string xml)
        {
            // Unescapes without parsing, keeping the whole envelope as text for the backend;
            // malformed content is passed through as is.
            xml = xml.Replace("&", "");
            xml = xml.Replace("lt;", "<");
            xml = xml.Replace("gt;", ">");

            return xml;
        }

        /// <summary>
        /// 查询返回
        /// </summary>
        public static string jxreturn(string xml)
        {
            // No unescaping is done here, so the input must already be well-formed markup such as
            // the envelope returned through the backend.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);

            //第一行开始
            XmlElement root = doc.DocumentElement;
            string soap = root.NamespaceURI;//读取命名空间
            XmlNamespaceManager xnm = new XmlNamespaceManager(doc.NameTable);
            xnm.AddNamespace("soap", soap);//添加命名空间

            //调用XmlNode的SelectSingleNode方法选择节点'Body'
            string bodyres = doc.SelectSingleNode("//soap:Body", xnm).InnerXml;
            bodyres = bodyres.Replace("<ns2:qryPayStatusResponse xmlns:ns2=\"http://www.witontek.com/ehospital/\">", "");
            bodyres = bodyres.Replace("</ns2:qryPayStatusResponse>", "");
            XmlDocument docres = new XmlDocument();
            docres.LoadXml(bodyres);
            XmlNode rootres = docres.SelectSingleNode("return/response");
            XmlNode outnumber = rootres.SelectSingleNode("data/code_message");
            XmlNode outnumber2 = rootres.SelectSingleNode("data/code");

            // Returns data/code; createOrder treats only "SUCCESS" as a paid order.
            return outnumber2.InnerText.ToString();
        }

        #endregion

        #region 退款查询

        /// <summary>
        /// 退款查询方法
        /// </summary>
        /// <param name="hospital_id"></param>
        /// <param name="his_id"></param>
        /// <returns></returns>
        public static bool getQryRefund(string hospital_id, string his_id)
        {
            //密钥为空校验
            if (string.IsNullOrEmpty(SIGN))
            {
                MessageBox.Show("未设置KEY参数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //URL为空校验
            if (string.IsNullOrEmpty(URL))
            {
                MessageBox.Show("未设置接口URL参数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //第一步拼接小票
            string signstr = string.Empty;
            // Signed text is built in this fixed order, hospital_id then his_id, followed by a
            // literal key text that the log line masks as ***.
            signstr += "hospital_id=" + hospital_id + "&his_id=" + his_id + "&key=RBPAY_KEY_PLACEHOLDER";

            LogHelper.Info("退款查询接口发送报文" + signstr.Replace("RBPAY_KEY_PLACEHOLDER", "***"));
            //第二步MD5加密
            string signstr2 = UserMd5(signstr);

            // Only the 32-character digest is logged here, not the key.
            LogHelper.Info("退款查询接口发送报文" + signstr2);
            // A fresh request for this call, since the shared one may already have been sent.
            request = WebRequest.Create(URL) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "text/xml;charset=UTF-8";

            string bodyres = string.Empty;

            //构造webservice请求
            string xml = getActionXML(qryQryRefundxml(hospital_id, his_id, signstr2), "qryRefund");

            LogHelper.Info("退款查询接口发送报文" + xml);

            //记录时间
            DateTime t = DateTime.Now;

            bodyres = HttpPost(xml);

            LogHelper.Info("退款查询接口(耗时" + (DateTime.Now - t).TotalMilliseconds + "):" + bodyres);

            // JxSelectreturn yields data/code from the answer, or throws if the expected nodes are
            // missing.
            string XmlAdd = JxSelectreturn(bodyres);

            LogHelper.Info("退款查询接口转换后(耗时" + (DateTime.Now - t).TotalMilliseconds + "):" + XmlAdd);

            // True only for the exact code "SUCCESS"; every other code gives false.
            if (XmlAdd == "SUCCESS")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 退款查询 
        /// </summary>
        /// <param name="hospital_id">外层统一下单时认证支付中心后返回给HIS系统的医院ID值</param>
        /// <param name="trade_no">HIS订单号</param>
        /// <param name="sign">签名</param>
        /// <returns>退款查询请求XML</returns>
        public static string qryQryRefundxml(string hospital_id, string trade_no, string sign)
        {
            System.Text.StringBuilder sbXML = new StringBuilder();
            sbXML.Append("<request>");
            // Values go in unescaped, so they must not contain markup characters.
            sbXML.Append("<hospital_id>").Append(hospital_id).Append("</hospital_id>");
            sbXML.Append("<his_id>").Append(trade_no).Append("</his_id>");
            sbXML.Append("<sign>").Append(sign).Append("</sign>");            
            sbXML.Append("</request>");
            
            return sbXML.ToString();
        }

        #endregion

        #region 订单退款

        /// <summary>
        /// 订单退款申请方法
        /// </summary>
        /// <param name="hospital_id"></param>
        /// <param name="trade_no"></param>
        /// <param name="refund_amount"></param>
        /// <param name="his_id"></param>
        /// <param name="cashier_id"></param>
        /// <returns></returns>
        public static bool getScanRefund(string hospital_id, string trade_no, string refund_amount, string his_id, string cashier_id)
        {
            //密钥为空校验
            if (string.IsNullOrEmpty(SIGN))
            {
                MessageBox.Show("未设置KEY参数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //URL为空校验
            if (string.IsNullOrEmpty(URL))
            {
                MessageBox.Show("未设置接口URL参数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //第一步拼接小票
            string signstr = string.Empty;
            // All five fields are included even when empty, e.g. createOrder passes an empty
            // cashier, giving "...&his_id=S&cashier_id=&key=..." before hashing.
            signstr += "hospital_id=" + hospital_id + "&trade_no=" + trade_no + "&refund_amount=" + refund_amount + "&his_id=" + his_id + "&cashier_id=" + cashier_id + "&key=RBPAY_KEY_PLACEHOLDER";

            // Masks the literal key text in the logged signing string.
            LogHelper.Info("订单退款申请接口发送报文" + signstr.Replace("RBPAY_KEY_PLACEHOLDER", "***"));
            //第二步MD5加密
            string signstr2 = UserMd5(signstr);

            LogHelper.Info("订单退款申请接口发送报文" + signstr2);
            request = WebRequest.Create(URL) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "text/xml;charset=UTF-8";

            string bodyres = string.Empty;

            //构造webservice请求
            string xml = getActionXML(qryScanRefundxml(hospital_id, trade_no, refund_amount, his_id, cashier_id, signstr2), "scanRefund");

            LogHelper.Info("订单退款申请接口发送报文" + xml);

            //记录时间
            DateTime t = DateTime.Now;
            bodyres = HttpPost(xml);

            LogHelper.Info("订单退款申请接口(耗时" + (DateTime.Now - t).TotalMilliseconds + "):" + bodyres);

            // The answer is parsed with the status-query parser, which returns data/code.
            string XmlAdd = JxSelectreturn(bodyres);

            LogHelper.Info("订单退款申请接口转换后(耗时" + (DateTime.Now - t).TotalMilliseconds + "):" + XmlAdd);

            // True only for the exact code "SUCCESS".
            if (XmlAdd == "SUCCESS")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 申请退款 
        /// </summary>
        /// <param name="hospital_id">外层统一下单时认证支付中心后返回给HIS系统的医院ID值</param>
        /// <param name="trade_no">微信或支付宝交易号</param>
        /// <param name="refund_amount">退款金额</param>
        /// <param name="his_id">HIS订单号</param>
        /// <param name="cashier_id">收银员</param>
        /// <param name="sign">签名</param>
        /// <returns>退款申请请求XML</returns>
        public static string qryScanRefundxml(string hospital_id, string trade_no, string refund_amount, string his_id, string cashier_id, string sign)
        {
            System.Text.StringBuilder sbXML = new StringBuilder();
            sbXML.Append("<request>");
            sbXML.Append("<hospital_id>").Append(hospital_id).Append("</hospital_id>");
            // The trade number goes in its own element, while his_id carries the HIS order number;
            // createOrder fills them with the biz id and the serial number.
            sbXML.Append("<trade_no>").Append(trade_no).Append("</trade_no>");
            sbXML.Append("<refund_amount>").Append(refund_amount).Append("</refund_amount>");
            sbXML.Append("<his_id>").Append(his_id).Append("</his_id>");
            sbXML.Append("<cashier_id>").Append(cashier_id).Append("</cashier_id>");
            sbXML.Append("<sign>").Append(sign).Append("</sign>");
            sbXML.Append("</request>");

            return sbXML.ToString();
        }
        #endregion

        #region 支付撤销
        /// <summary>
        /// 支付撤销方法
        /// </summary>
        /// <param name="hospital_id"></param>
        /// <param name="trade_no"></param>
        /// <returns></returns>
        public static bool getreverseOrder(string hospital_id, string trade_no)
        {
            //密钥为空校验
            if (string.IsNullOrEmpty(SIGN))
            {
                MessageBox.Show("未设置KEY参数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //URL为空校验
            if (string.IsNullOrEmpty(URL))
            {
                MessageBox.Show("未设置接口URL参数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //第一步拼接小票
            string signstr = string.Empty;
            // Signed text lists biz_id before hospital_id; the trade_no argument is sent as
            // biz_id.
            signstr += "biz_id=" + trade_no + "&hospital_id=" + hospital_id + "&key=RBPAY_KEY_PLACEHOLDER";

            LogHelper.Info("支付撤销接口发送报文" + signstr.Replace("RBPAY_KEY_PLACEHOLDER", "***"));
            //第二步MD5加密
            string signstr2 = UserMd5(signstr);

            LogHelper.Info("支付撤销接口发送报文" + signstr2);
            request = WebRequest.Create(URL) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "text/xml;charset=UTF-8";

            string bodyres = string.Empty;

            //构造webservice请求
            string xml = getActionXML(qryReverseOrderxml(hospital_id, trade_no, signstr2), "reverseOrder");
            LogHelper.Info("支付撤销接口发送报文" + xml);

            DateTime t = DateTime.Now;
            // Same post-and-parse path as the other gateway calls; network or parse failures
            // propagate to the caller.
            bodyres = HttpPost(xml);
            LogHelper.Info("支付撤销接口(耗时" + (DateTime.Now - t).TotalMilliseconds+"):" + bodyres);

            string XmlAdd = JxSelectreturn(bodyres);
            LogHelper.Info("支付撤销接口转换后(耗时" + (DateTime.Now - t).TotalMilliseconds + "):" + XmlAdd);

            // True only for the exact code "SUCCESS".
            if (XmlAdd == "SUCCESS")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 支付撤销 
        /// </summary>
        /// <param name="hospital_id">外层统一下单时认证支付中心后返回给HIS系统的医院ID值</param>
        /// <param name="trade_no">业务流水号</param>
        /// <param name="sign">签名</param>
        /// <returns>支付撤销请求XML</returns>
        public static string qryReverseOrderxml(string hospital_id, string trade_no, string sign)
        {
            System.Text.StringBuilder sbXML = new StringBuilder();
            sbXML.Append("<request>");
            sbXML.Append("<hospital_id>").Append(hospital_id).Append("</hospital_id>");
            // The caller's trade_no is written into the biz_id element, matching the signed text.
            sbXML.Append("<biz_id>").Append(trade_no).Append("</biz_id>");
            sbXML.Append("<sign>").Append(sign).Append("</sign>");
            sbXML.Append("</request>");

            return sbXML.ToString();
        }

        #endregion

        #region 支付查询

        /// <summary>
        /// 支付查询方法
        /// </summary>
        /// <param name="hospital_id"></param>
        /// <param name="trade_no"></param>
        /// <returns></returns>
        public static bool qryOrderStatus(string hospital_id, string trade_no, string key, ref string copyresultXml)
        {
            //密钥为空校验
            if (string.IsNullOrEmpty(SIGN))
            {
                MessageBox.Show("未设置KEY参数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //URL为空校验
            if (string.IsNullOrEmpty(URL))
            {
                MessageBox.Show("未设置接口URL参数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            //第一步拼接小票
            string signstr = string.Empty;
            // Same signing layout as the cancel call: biz_id, then hospital_id, then the literal
            // key text.
            signstr += "biz_id=" + trade_no + "&hospital_id=" + hospital_id + "&key=RBPAY_KEY_PLACEHOLDER";
            
            LogHelper.Info("支付下单接口查询发送报文" + signstr.Replace("RBPAY_KEY_PLACEHOLDER", "***"));
            //第二步MD5加密
            string signstr2 = UserMd5(signstr);

            LogHelper.Info("支付下单接口查询发送报文" + signstr2);
            // New request per poll, so createOrder's loop can call this repeatedly.
            request = WebRequest.Create(URL) as HttpWebRequest;
            request.Method = "POST";
            request.ContentType = "text/xml;charset=UTF-8";

            string bodyres = string.Empty;

            //构造webservice请求
            string xml = getActionXML(qryOrderStatusxml(hospital_id, trade_no, signstr2), "qryPayStatus");
            LogHelper.Info("支付下单接口查询发送报文" + xml);

            DateTime t = DateTime.Now;
            bodyres = HttpPost(xml);
            LogHelper.Info("支付下单接口查询(耗时" + (DateTime.Now - t).TotalMilliseconds+"):" + bodyres);

            // Stored before the code check, so the caller receives the unescaped answer even when
            // this call returns false.
            copyresultXml = JxSelectreturn2(bodyres);

            // Parses the same raw answer again, this time for its data/code.
            string XmlAdd = JxSelectreturn(bodyres);
            LogHelper.Info("支付下单接口查询转换后(耗时" + (DateTime.Now - t).TotalMilliseconds + "):" + XmlAdd);

            // createOrder keeps polling until this returns true.
            if (XmlAdd == "SUCCESS")
            {
                return true;
            }
            else
            {
                return false;
            }
            
        }

        /// <summary>
        /// 支付查询
        /// </summary>
        /// <param name="hospital_id">外层统一下单时认证支付中心后返回给HIS系统的医院ID值</param>
        /// <param name="trade_no">业务流水号</param>
        /// <param name="sign">签名</param>
        /// <returns>支付查询请求XML</returns>
        public static string qryOrderStatusxml(string hospital_id, string trade_no, string sign)
        {
            System.Text.StringBuilder sbXML = new StringBuilder();
            sbXML.Append("<request>");
            // Body of the status query: hospital id, biz id and the upper-case MD5 signature.
            sbXML.Append("<hospital_id>").Append(hospital_id).Append("</hospital_id>");
            sbXML.Append("<biz_id>").Append(trade_no).Append("</biz_id>");
            sbXML.Append("<sign>").Append(sign).Append("</sign>");
            sbXML.Append("</request>");

            return sbXML.ToString();
        }

        #endregion

    }
}
