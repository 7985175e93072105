// Stand-ins for the outside services of the insurance and outside-system interfaces, each answering from what it is sent:
// the insurance supervision (3101 prescriptions, 3103 patients, flagged by the rules of jgjk.txt), the foodborne-disease
// report and its page, the queue-call display, the consultation-room registration of the settlement service and RuiBo's notifications.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace VendorServer
{
    public static class Interfaces
    {
        /// <summary>
        /// Form field json={"jkbh00":..., "cflsh0" or "brid00":...}: a flagged one answers the warning page as its Url.
        /// </summary>
        public static string Supervision(string form)
        {
            string json = WebUtility.UrlDecode(form.Substring(form.IndexOf('=') + 1));
            string jkbh00 = Field(json, "jkbh00");
            string[] rule = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "jgjk.txt"))
                .Where(l => l.Length > 0 && !l.StartsWith("#")).Select(l => l.Split('|'))
                .FirstOrDefault(r => r[0] == jkbh00 && r[1] == Field(json, jkbh00 == "3101" ? "cflsh0" : "brid00"));
            string url = rule == null ? "" : "data:text/html;charset=utf-8," + Uri.EscapeDataString("<h3>门诊交易提醒</h3><p>" + rule[2] + "</p>");
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<string>{\"Code\":\"1\",\"Msg\":\"" + (rule == null ? "" : rule[2]) + "\",\"Url\":\"" + url + "\"}</string>";
        }

        /// <summary>
        /// The reports issued: key, patient name.
        /// </summary>
        private static readonly Dictionary<string, string> reports = new Dictionary<string, string>();

        /// <summary>
        /// The patient of a foodborne-disease report; its key is made from the patient number.
        /// </summary>
        public static string Foodborne(string json)
        {
            if (Field(json, "patientName") == "")
                return "{\"Status\":false,\"Message\":\"患者姓名不能为空\",\"Data\":null}";
            reports["SYX" + Field(json, "patientNo")] = Field(json, "patientName");
            return "{\"Status\":true,\"Message\":\"保存成功\",\"Data\":\"SYX" + Field(json, "patientNo") + "\"}";
        }

        /// <summary>
        /// The report page of a key issued (/syxjb/report/KEY), plain text.
        /// </summary>
        public static string FoodborneReport(string key)
        {
            return reports.ContainsKey(key) ? "食源性疾病直报 " + key + "：" + reports[key] : "没有报告" + key;
        }

        /// <summary>
        /// The state of a doctor's queue-call display.
        /// </summary>
        public static string QueueCall(string json)
        {
            return Field(json, "plugin") == "" || Field(json, "doctorno") == "" ? "{\"errcode\":\"1\",\"errmsg\":\"缺少插件或医生\"}" : "{\"errcode\":\"0\",\"errmsg\":\"ok\"}";
        }

        /// <summary>
        /// A patient record made from an insurance card (SP_SF_TYJK_DAXXDJ): its card number comes back as the record's.
        /// </summary>
        public static string ConsultationRoomRecord(string xml)
        {
            XElement request = XElement.Parse(xml);
            return (string)request.Element("brxm00") == "" ? "<Response><status>400</status><msg>姓名不能为空</msg></Response>"
                : "<Response><status>200</status><msg>建档成功</msg><result><kmh000>" + (string)request.Element("cardno") + "</kmh000></result></Response>";
        }

        /// <summary>
        /// A SOAP notification (pushHisData, pushData) of a prescription to pay: the reply names the patient and the amount.
        /// </summary>
        public static string RuiBo(string soap)
        {
            XElement call = XElement.Parse(soap).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            XElement request = XElement.Parse((string)call.Element(call.Name.Namespace + "request"));
            string answer = "<response><resultCode>0</resultCode><resultDesc>已通知" + request.Element("realName").Value + "待缴费" + request.Element("totalAmount").Value + "元</resultDesc></response>";
            return new XElement(XName.Get("Envelope", "http://schemas.xmlsoap.org/soap/envelope/"), new XElement(XName.Get("Body", "http://schemas.xmlsoap.org/soap/envelope/"),
                new XElement(call.Name.Namespace + (call.Name.LocalName + "Response"), new XElement("return", answer)))).ToString();
        }

        private static string Field(string json, string name)
        {
            return Regex.Match(json, "\"" + name + "\"\\s*:\\s*\"([^\"]*)\"").Groups[1].Value;
        }
    }
}
