// Stand-ins for the two drug review services, each judging the prescription it is sent by the rules of drugreview.txt:
// the prescription review (医视通), a SOAP service with one method CallInterface(msgHeader, msgBody) (its WSDL at ?wsdl) whose
// header names the server (SendDispPresForCheck, GetDispPresForCalc, SignConfirm, SendDeleteDispPres, SendBillingWarning), and the
// rational drug-use review (屹嘉智创), HTTP JSON (outPrescription, cancelPres, yyjhzsLogout, viewDrugInstructionPopup).
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace VendorServer
{
    public static class DrugReview
    {
        private const string Ns = "http://yst.example/";
        private static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Prescriptions received and not withdrawn, by service: number -> its drug codes.
        /// </summary>
        private static readonly Dictionary<string, string[]> reviewed = new Dictionary<string, string[]>(), received = new Dictionary<string, string[]>();

        private static string[][] Rules(string kind)
        {
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "drugreview.txt")).Select(l => l.Split('|')).Where(r => r[0] == kind).ToArray();
        }

        public static string Yst(string request)
        {
            if (request == "?wsdl")
            {
                XNamespace xs = "http://www.w3.org/2001/XMLSchema";
                return new XElement(XName.Get("definitions", "http://schemas.xmlsoap.org/wsdl/"), new XAttribute("targetNamespace", Ns),
                    new XElement(XName.Get("types", "http://schemas.xmlsoap.org/wsdl/"), new XElement(xs + "schema", new XAttribute("targetNamespace", Ns),
                        new XElement(xs + "element", new XAttribute("name", "CallInterface"), new XElement(xs + "complexType", new XElement(xs + "sequence",
                            new XElement(xs + "element", new XAttribute("name", "msgHeader")), new XElement(xs + "element", new XAttribute("name", "msgBody")))))))).ToString();
            }
            XElement call = XElement.Parse(request).Descendants(soap + "Body").Elements().First();
            XElement body = XElement.Parse((string)call.Element("msgBody"));
            string result = Answer((string)XElement.Parse((string)call.Element("msgHeader")).Element("serverName"), body);
            return new XElement(soap + "Envelope", new XElement(soap + "Body", new XElement(XName.Get("CallInterfaceResponse", Ns), new XElement("return", result)))).ToString();
        }

        private static string Answer(string server, XElement body)
        {
            XElement prescribe = body.Descendants("prescribe").FirstOrDefault();
            List<XElement> infos = new List<XElement>();
            string error = null;
            switch (server)
            {
                case "SendDispPresForCheck":
                    reviewed[(string)prescribe.Element("prescribeNo")] = prescribe.Descendants("itemCode").Select(e => e.Value).ToArray();
                    foreach (XElement detail in prescribe.Descendants("detail"))
                    {
                        string[] rule = Dose(detail);
                        if (rule != null && Number(detail, "physicDosage") > double.Parse(rule[4], CultureInfo.InvariantCulture))
                        {
                            infos.Add(new XElement("info", new XElement("itemName", (string)detail.Element("itemName")), new XElement("itemCode", (string)detail.Element("itemCode")),
                                new XElement("validType", "2"), new XElement("tips", "单次剂量" + (string)detail.Element("physicDosage") + rule[2] + "超过极量" + rule[4] + rule[2] + "。"),
                                new XElement("advice", "建议单次" + rule[3] + rule[2] + "，确需超量请双签。"), new XElement("securityLevel", "6")));
                        }
                    }
                    break;
                case "GetDispPresForCalc":
                    foreach (XElement detail in prescribe.Descendants("detail"))
                    {
                        string[] rule = Dose(detail);
                        if (rule != null)
                        {
                            infos.Add(new XElement("info", new[] { "itemName", "itemCode", "takePhysicMethodName", "physicFreq" }.Select(n => new XElement(n, (string)detail.Element(n))),
                                new XElement("commendType", "成人常规剂量"), new XElement("physicDosage", rule[3]), new XElement("physicDosageUnit", rule[2]),
                                new XElement("deviationCauses", Number(detail, "physicDosage") > double.Parse(rule[4], CultureInfo.InvariantCulture) ? "超过单次极量" : ""),
                                new XElement("calcFormula", "常规剂量"), new XElement("calcCondition", "成人"), new XElement("doseRange", rule[3] + "～" + rule[4] + rule[2]),
                                new XElement("dayDoseRange", "≤" + rule[5] + rule[2])));
                        }
                    }
                    break;
                case "SignConfirm":
                    error = body.Elements("SignConfirms").Any(s => (string)s.Element("confirmType") == "1" && (string)s.Element("reason") == "") ? "双签确认须填写用药理由" : null;
                    break;
                case "SendDeleteDispPres":
                    error = reviewed.Remove((string)prescribe.Element("prescribeNo")) ? null : "处方" + (string)prescribe.Element("prescribeNo") + "不存在";
                    break;
            }
            return new XElement("root", new XElement("isSuccess", infos.Count == 0 && error == null ? "1" : "0"),
                new XElement("message", new XElement("infos", error ?? (object)infos))).ToString();
        }

        private static string[] Dose(XElement detail)
        {
            return Rules("dose").FirstOrDefault(r => r[1] == (string)detail.Element("itemCode"));
        }

        private static double Number(XElement detail, string name)
        {
            double value;
            return double.TryParse((string)detail.Element(name), NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        public static string OutPrescription(string json)
        {
            JObject request = JObject.Parse(json);
            string[] drugs = request["outPrescriptionItem"].Select(i => (string)i["drugCode"]).ToArray();
            received[(string)request["prescriptionInfo"][0]["recipeNo"]] = drugs;
            JArray judge = new JArray(Rules("clash").Where(r => drugs.Contains(r[1]) && drugs.Contains(r[2])).Select(r => new JObject
            {
                ["medicineCname"] = string.Join("+", request["outPrescriptionItem"].Where(i => r.Skip(1).Take(2).Contains((string)i["drugCode"])).Select(i => (string)i["drugName"])),
                ["producer"] = "", ["ruleType"] = r[3], ["ruleCode"] = r[1] + "-" + r[2], ["approveResult"] = "不合理", ["ruleContent"] = r[4]
            }));
            string[] review = Rules("review").FirstOrDefault(r => drugs.Contains(r[1]));
            string state = judge.Count > 0 ? "4" : review != null ? "2" : "1";
            return new JObject { ["success"] = true, ["code"] = 0, ["sysApproveState"] = state,
                ["message"] = judge.Count > 0 ? "处方存在不合理用药" : review != null ? review[2] : "审核通过", ["judgeResult"] = judge }.ToString();
        }

        public static string CancelPres(string json)
        {
            bool known = received.Remove((string)JObject.Parse(json)["recipeNo"]);
            return new JObject { ["success"] = true, ["code"] = known ? 0 : 1, ["message"] = known ? "已撤销" : "处方不存在" }.ToString();
        }

        /// <summary>
        /// The desktop helpers (DrugHelper): the newest session of each user, the sessions seen and signed out, the leaflets waiting for each user.
        /// </summary>
        private static readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        private static readonly HashSet<string> seen = new HashSet<string>(), signedOut = new HashSet<string>();
        private static readonly Dictionary<string, Queue<string>> leaflets = new Dictionary<string, Queue<string>>();

        /// <summary>
        /// The leaflet popup: the drug's name and instructions in the hospital database, for the helper of the user to show.
        /// </summary>
        public static string Leaflet(string json)
        {
            JObject request = JObject.Parse(json);
            object leaflet;
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Program.Database + ";Default Timeout=10"))
            {
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand("select YPMC00||char(13,10)||coalesce(YPSYSM, '') from BM_YD0000 where YPNM00=@ypnm00", conn);
                cmd.Parameters.AddWithValue("@ypnm00", (string)request["drugCode"]);
                leaflet = cmd.ExecuteScalar();
            }
            string user = (string)request["userNo"];
            if (leaflet == null || !sessions.ContainsKey(user))
            {
                return new JObject { ["success"] = true, ["code"] = 1, ["message"] = leaflet == null ? "没有该药品的说明书" : "医药交互助手未登录" }.ToString();
            }
            (leaflets.ContainsKey(user) ? leaflets[user] : leaflets[user] = new Queue<string>()).Enqueue((string)leaflet);
            return "{\"success\":true,\"code\":0}";
        }

        public static string Logout(string json)
        {
            signedOut.Add((string)JObject.Parse(json)["sessionId"]);
            return "{\"success\":true,\"code\":0}";
        }

        /// <summary>
        /// A helper's poll: a new session signs its user in (replacing the user's older one); the answer is "logout" for a session
        /// signed out or replaced, else the next leaflet for the user, or nothing.
        /// </summary>
        public static string Helper(string request)
        {
            Dictionary<string, string> query = ExamServices.Query(request);
            string user = query["userNo"], session = query["sessionId"];
            if (seen.Add(session))
            {
                sessions[user] = session;
            }
            if (signedOut.Contains(session) || sessions[user] != session)
            {
                return "logout";
            }
            return leaflets.ContainsKey(user) && leaflets[user].Count > 0 ? leaflets[user].Dequeue() : "";
        }
    }
}
