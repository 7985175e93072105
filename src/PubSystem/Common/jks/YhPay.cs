/*
 * Performs a UnionPay set-top-box refund in three stages. It sends an XML request to the
 * YXPay.SP_SF_PAYMENT_HISREQUEST wrapper, which returns a JSON result. Two prepared messages from
 * that result, PSIGNBW and then PQQDDBW, each go through the native payTrans call and must each
 * return respCode "000000". Only after both succeed does it call SP_SF_PAYMENT_HISRETURN and
 * return true; every failure shows a message box and returns false.
 */
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
 
namespace Com.Obvivio.PubSystem.Common.jks
{
    /// <summary>
    /// 九康系统银联机顶盒退款
    /// </summary>
    public class YhPay
    {
        /// <summary>
        /// Native entry point in payclient.dll under the PayClientDll folder, using stdcall and
        /// ANSI strings; indata carries the request text, and the DLL writes its reply into outdata
        /// within the capacity the caller gives it.
        /// </summary>
        [DllImport("PayClientDll\\payclient.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Ansi)]
        public static extern int payTrans(StringBuilder indata, StringBuilder outdata);

        /// <summary>
        /// 银联机顶盒退款业务处理(微支付接口不开放可进行退款暂时保留)
        /// </summary>
        /// <param name="brid00"></param>
        /// <param name="czje00"></param>
        /// <param name="zffsbh"></param>
        /// <param name="fktm00"></param>
        /// <returns></returns>
        public static bool refund(long? brid00, string czje00, string zffsbh, string fktm00)
        {
            // The request fixes the channel code and constant flags and leaves zfmxbh empty; a
            // null brid00 yields an empty element, and the operator comes from SystemUtil.userId.
            StringBuilder refundXml = new StringBuilder();
            refundXml.Append("<Request>");
            refundXml.Append("<zfqdbm>").Append("YHPAY").Append("</zfqdbm>");
            refundXml.Append("<brid00>").Append(brid00).Append("</brid00>");
            refundXml.Append("<czy000>").Append(SystemUtil.userId).Append("</czy000>");
            refundXml.Append("<czje00>").Append(czje00).Append("</czje00>");
            refundXml.Append("<fktm00>").Append(fktm00).Append("</fktm00>");
            refundXml.Append("<zffsbh>").Append(zffsbh).Append("</zffsbh>");
            refundXml.Append("<zfmxbh>").Append("").Append("</zfmxbh>");
            refundXml.Append("<mzzybz>").Append("0").Append("</mzzybz>");
            refundXml.Append("<jfbz00>").Append("0").Append("</jfbz00>");
            refundXml.Append("<yltkbz>").Append("1").Append("</yltkbz>");
            refundXml.Append("<commit>").Append("Y").Append("</commit>");
            refundXml.Append("<qdcjbm>").Append("21").Append("</qdcjbm>");
            refundXml.Append("<hsxtbb>").Append("5.0").Append("</hsxtbb>");
            refundXml.Append("</Request>");

            // The JSON text sits under the key SP_SF_Payment_HisRequest; Convert.ToString turns a
            // missing entry into an empty string.
            Hashtable resultHt = YXPay.SP_SF_PAYMENT_HISREQUEST(refundXml.ToString());
            //获取返回结果
            string outCursor1 = Convert.ToString(resultHt["SP_SF_Payment_HisRequest"]);
            LogHelper.Info("SP_SF_PAYMENT_HISREQUEST诊间充值存储过程返回值" + outCursor1);
            //把返回结果转换为实体
            SP_SF_Payment_HisRequestDTO sP_SF_Payment_HisRequestDTO = JsonConvert.DeserializeObject<SP_SF_Payment_HisRequestDTO>
                (outCursor1.ToString());
            //判断是否成功
            if (sP_SF_Payment_HisRequestDTO == null || sP_SF_Payment_HisRequestDTO.PZXZT00 == "0")
            {
                // A null DTO or a PZXZT00 of "0" counts as failure; with a null DTO the message
                // box shows empty text.
                LogHelper.Info("SP_SF_PAYMENT_HISREQUEST存储过程返回失败");
                MessageBox.Show(sP_SF_Payment_HisRequestDTO == null ? "" : sP_SF_Payment_HisRequestDTO.PERRMSG,"SP_SF_PAYMENT_HISREQUEST返回失败",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            StringBuilder inxml = new StringBuilder();
            StringBuilder outxml = new StringBuilder(1024 * 20);
            inxml.Append(sP_SF_Payment_HisRequestDTO.PSIGNBW);
            LogHelper.Info("易慧设置服务参数接口发送："+inxml.ToString());
            int ret = payTrans(inxml, outxml);
            LogHelper.Info("易慧设置服务参数接口返回：" + outxml.ToString());
            // Success is judged from respCode in the JSON reply, not from the int that payTrans
            // returns; only "000000" passes.
            JObject jSetting = (JObject)JsonConvert.DeserializeObject(outxml.ToString());
            string respCodeSetting = jSetting["respCode"].ToString();
            string respMsgSetting = jSetting["respMsg"].ToString();

            if (respCodeSetting != "000000")
            {
                MessageBoxX.Show("易慧设置服务参数接口出现异常", respMsgSetting, "易慧设置服务参数接口",
                    MessageBoxIconX.Error);
                return false;
            }
            //发送银联机顶盒消息
             inxml = new StringBuilder();
             outxml = new StringBuilder(1024 * 20);
            inxml.Append(sP_SF_Payment_HisRequestDTO.PQQDDBW);
            LogHelper.Info("易慧充值接口发送：" + inxml.ToString());
            ret = payTrans(inxml, outxml);
            LogHelper.Info("易慧充值接口返回：" + outxml.ToString());
            JObject jObject = (JObject)JsonConvert.DeserializeObject(outxml.ToString());
            string respCode = jObject["respCode"].ToString();
            string respMsg = jObject["respMsg"].ToString();

            if (respCode != "000000")
            {
                MessageBoxX.Show("易慧充值接口出现异常", respMsg, "易慧充值接口", 
                    MessageBoxIconX.Error);
                return false;
            }
            //退款成功接口调用
            YXPay.SP_SF_PAYMENT_HISRETURN(sP_SF_Payment_HisRequestDTO.PDDLSH0, outxml.ToString(), outxml.ToString());

            return true;

        }
    }
}
