// Stand-in for the payment gateways (billing): RbPay's SOAP gateway (microPay, qryPayStatus) and the one YXPay reaches by
// HTTP GET, answering from the order they are sent. Nothing is paid: a pay code counts as paid only after a test's own call
// has posted it to /pay/paid (the payer confirmed); neither the start nor any setting does that.
using System;
using System.Collections.Generic;
using System.Security;
using System.Text.RegularExpressions;
using System.Xml;

namespace VendorServer
{
    public static class Pay
    {
        private static readonly HashSet<string> paidCodes = new HashSet<string>();
        private static readonly Dictionary<string, string> orderCodes = new Dictionary<string, string>();

        /// <summary>
        /// Only a test calls this: the payer of the pay code sent pays the orders made with it.
        /// </summary>
        public static string MarkPaid(string payCode)
        {
            paidCodes.Add(payCode.Trim());
            return "OK";
        }

        /// <summary>
        /// SOAP: microPay takes the order (request XML in inputStr) and succeeds only when its pay code is paid, qryPayStatus
        /// tells an order's state. The reply's response XML is escaped inside return, as the client reads it.
        /// </summary>
        public static string Soap(string envelope)
        {
            string action = Regex.Match(envelope, @"<ehos:(\w+)>").Groups[1].Value;
            XmlDocument order = new XmlDocument();
            order.LoadXml(Regex.Match(envelope, @"<!\[CDATA\[(.*?)\]\]>", RegexOptions.Singleline).Groups[1].Value);
            string bizId = order.DocumentElement["biz_id"].InnerText;
            if (action == "microPay")
            {
                orderCodes[bizId] = order.DocumentElement["auth_code"].InnerText;
            }
            else if (action != "qryPayStatus" || !orderCodes.ContainsKey(bizId))
            {
                return Reply(action, "无此业务或订单", "FAIL");
            }
            bool paid = paidCodes.Contains(orderCodes[bizId]);
            return Reply(action, paid ? "操作成功" : "未支付", paid ? "SUCCESS" : "NOTPAY");
        }

        private static string Reply(string action, string message, string code)
        {
            string response = "<response><message>" + message + "</message><data><code>" + code + "</code><code_message>" + message + "</code_message></data></response>";
            return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body><ns2:" + action + "Response xmlns:ns2=\"http://www.witontek.com/ehospital/\">"
                + "<return>" + SecurityElement.Escape(response) + "</return></ns2:" + action + "Response></soap:Body></soap:Envelope>";
        }

        /// <summary>
        /// HTTP GET ?ddlsh0=&amp;czje00=&amp;fktm00=&amp;zffsbh=: the order's payment result as JSON, status 1 when paid.
        /// </summary>
        public static string Yx(string query)
        {
            string payCode = Field(query, "fktm00");
            bool paid = paidCodes.Contains(payCode);
            int channel;
            int.TryParse(Field(query, "zffsbh"), out channel);
            return "{\"result\":\"" + (paid ? "支付成功" : "未支付") + "\",\"log_date\":\"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\",\"system_id\":\"YXPAY\",\"id\":\""
                + Field(query, "ddlsh0") + "\",\"channel_type\":" + channel + ",\"channel_id\":\"" + payCode + "\",\"faildes\":\"" + (paid ? "" : "用户未付款") + "\",\"status\":" + (paid ? 1 : 0) + "}";
        }

        private static string Field(string query, string name)
        {
            return Uri.UnescapeDataString(Regex.Match(query, "[?&]" + name + "=([^&]*)").Groups[1].Value);
        }
    }
}
