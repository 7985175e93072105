// Stand-ins for the exam services: the exam-booking service (IExam over SOAP), which books each order into the first free
// half-hour slot of tomorrow's schedule of its exam category (08:00-12:00) and cancels bookings; and the exam/lab mutual
// recognition platform, which answers a patient's recent outside results from hr.txt, opens a recognition for the orders of a
// registration and, once a result is cited for that registration, records the recognition in the hospital database
// (WLPT_HRJG00, the database given to VendorServer) as the platform does.
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace VendorServer
{
    public static class ExamServices
    {
        /// <summary>
        /// Booked orders: order number -> exam category, date, slot number.
        /// </summary>
        private static readonly Dictionary<string, Tuple<string, string, int>> bookings = new Dictionary<string, Tuple<string, string, int>>();

        /// <summary>
        /// Open recognitions (bchrid -> registration, orders) and the results cited per registration.
        /// </summary>
        private static readonly Dictionary<string, string[]> recognitions = new Dictionary<string, string[]>();
        private static readonly Dictionary<string, List<string>> cited = new Dictionary<string, List<string>>();

        public static string Booking(string soap)
        {
            XElement call = XElement.Parse(soap).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
            XElement model = XElement.Parse((string)call.Elements().First(e => e.Name.LocalName == "model"));
            string op = call.Name.LocalName;
            XElement answer;
            lock (bookings)
            {
                answer = (string)call.Elements().First(e => e.Name.LocalName == "userUID") == "" ? Result("BaseResult", "Fail", "用户未授权")
                    : op == "ScheduleRequestMultipleXml" ? new XElement("ListResultOfScheduleResultInfo", new XElement("ResultCode", "Success"),
                        new XElement("ResultList", model.Descendants("ScheduleRequestInfo").Select(Book)))
                    : op == "ScheduleCancelXml" ? Result("BaseResult", bookings.Remove((string)model.Element("PlacerOrderNO")) ? "Success" : "Fail", "未找到该检查的预约")
                    : Result("BaseResult", "Fail", "不支持的操作" + op);
            }
            XNamespace envelope = "http://schemas.xmlsoap.org/soap/envelope/";
            return new XElement(envelope + "Envelope", new XElement(envelope + "Body",
                new XElement(call.Name.Namespace + (op + "Response"), new XElement(call.Name.Namespace + (op + "Result"), answer.ToString())))).ToString();
        }

        /// <summary>
        /// The booking of one order: kept as it is when booked already, else the first free slot of its category tomorrow.
        /// </summary>
        private static XElement Book(XElement request)
        {
            string order = (string)request.Element("PlacerOrderNO"), category = (string)request.Element("ServiceSectID");
            string date = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            int slot = Enumerable.Range(0, 9).First(i => i == 8 || !bookings.Values.Contains(Tuple.Create(category, date, i)));
            if (!bookings.ContainsKey(order) && category != "" && slot < 8)
            {
                bookings[order] = Tuple.Create(category, date, slot);
            }
            XElement result = Result("ScheduleResultInfo", bookings.ContainsKey(order) ? "Success" : "Fail", category == "" ? "检查类别为空" : "当日" + category + "号源已满");
            result.AddFirst(new XElement("PlacerOrderNO", order));
            if (bookings.ContainsKey(order))
            {
                Tuple<string, string, int> booking = bookings[order];
                DateTime start = DateTime.Parse(booking.Item2).AddMinutes(480 + 30 * booking.Item3);
                result.Add(new XElement("ScheduleStartDate", start.ToString("yyyy-MM-dd HH:mm")), new XElement("ScheduleDate", booking.Item2),
                    new XElement("ScheduleTimeDetail", start.ToString("HH:mm") + "-" + start.AddMinutes(30).ToString("HH:mm")));
            }
            return result;
        }

        private static XElement Result(string name, string code, string failure)
        {
            return new XElement(name, new XElement("ResultCode", code), new XElement("ResultDesc", code == "Success" ? "" : failure));
        }

        /// <summary>
        /// hr.txt: R|ID number|kind (1 exam, 2 lab)|org code|org name|report no|event no|item code|item name|date|recognisable,
        /// L|report no|code|name|value|unit|normal range.
        /// </summary>
        private static string[][] Data(string type)
        {
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hr.txt"))
                .Where(l => l.StartsWith(type + "|")).Select(l => l.Split('|')).ToArray();
        }

        internal static Dictionary<string, string> Query(string query)
        {
            return query.TrimStart('?').Split('&').Select(p => p.Split('=')).Where(p => p.Length == 2)
                .ToDictionary(p => p[0], p => Uri.UnescapeDataString(p[1]));
        }

        private static string[][] Reports(Dictionary<string, string> query, string kind)
        {
            return Data("R").Where(r => r[1] == query["sfzjh0"] && (kind == "" || r[2] == kind)).ToArray();
        }

        private static string Payload(object payload)
        {
            return new JObject(new JProperty("status", "200"), new JProperty("payload", payload)).ToString();
        }

        public static string Recent(string request)
        {
            Dictionary<string, string> query = Query(request);
            return Payload(new JObject(new JProperty("existsJqjcjy", Reports(query, query["jcjybz"]).Length > 0 ? "1" : "0"),
                new JProperty("jqjcjyPageUrl", Program.Address + "/hr/page" + request)));
        }

        /// <summary>
        /// The page of a patient's recent results (a list, one report a line).
        /// </summary>
        public static string Page(string request)
        {
            Dictionary<string, string> query = Query(request);
            return string.Join("\n", Reports(query, query.ContainsKey("jcjybz") ? query["jcjybz"] : "").Select(r => r[4] + " " + r[5] + " " + r[8] + " " + r[9]));
        }

        public static string LabReports(string request)
        {
            return Payload(new JArray(Reports(Query(request), "2").Select(r => new JObject(new JProperty("PARTICIPANT_DTIME", r[9]),
                new JProperty("CLASS_NAME", r[8]), new JProperty("REPORT_FORM_NO", r[5]), new JProperty("EVENT_NO", r[6]), new JProperty("ORG_CODE", r[3]),
                new JProperty("PDF_URL", Program.Address + "/hr/page?sfzjh0=" + r[1] + "&report=" + r[5]), new JProperty("ORG_NAME", r[4]),
                new JProperty("ID_TYPE_CODE", "01")))));
        }

        public static string LabResults(string request)
        {
            Dictionary<string, string> query = Query(request);
            return Payload(new JArray(Data("L").Where(l => l[1] == query["report_form_no"]).Select(l => new JObject(new JProperty("CLASS_CODE", l[2]),
                new JProperty("CLASS_LOCAL_NAME", l[3]), new JProperty("RESULT_VALUE", l[4]), new JProperty("RESULT_UNIT", l[5]), new JProperty("NORM_VALUE_NOTES", l[6])))));
        }

        /// <summary>
        /// A recognition of the orders (xmid00) of a registration: open when the patient has recognisable results of the kind.
        /// </summary>
        public static string Recognition(string request)
        {
            Dictionary<string, string> query = Query(request);
            if (!Reports(query, query["jcjybz"]).Any(r => r[10] == "1"))
            {
                return Payload(new JObject(new JProperty("existsHrjcjy", "0")));
            }
            string bchrid;
            lock (recognitions)
            {
                bchrid = "HR" + query["zyghid"] + "-" + (recognitions.Count + 1);
                recognitions[bchrid] = new[] { query["zyghid"], query["xmid00"] };
                Record(query["zyghid"]);
            }
            return Payload(new JObject(new JProperty("existsHrjcjy", "1"), new JProperty("bchrid", bchrid),
                new JProperty("hrjcjyPageUrl", Program.Address + "/hr/page" + request + "&bchrid=" + bchrid)));
        }

        /// <summary>
        /// Results cited for a registration (HIE.06.001.0015): each must be a report of the patient.
        /// </summary>
        public static string Cite(string json)
        {
            JArray items = (JArray)JObject.Parse(json)["payload"];
            string[] missing = items.Select(i => (string)i["bgdh00"]).Where(no => !Data("R").Any(r => r[5] == no)).ToArray();
            if (items.Count == 0 || missing.Length > 0)
            {
                return new JObject(new JProperty("status", "400"), new JProperty("title", "：报告不存在" + string.Join(",", missing)), new JProperty("payload", new JArray())).ToString();
            }
            lock (recognitions)
            {
                foreach (JToken item in items)
                {
                    string zyghid = (string)item["zyghid"];
                    (cited.ContainsKey(zyghid) ? cited[zyghid] : cited[zyghid] = new List<string>()).Add((string)item["bgdh00"]);
                    Record(zyghid);
                }
            }
            return new JObject(new JProperty("status", "200"), new JProperty("title", "保存成功"), new JProperty("payload", new JObject(new JProperty("count", items.Count)))).ToString();
        }

        /// <summary>
        /// Records in the hospital database the open recognitions of a registration that has cited results.
        /// </summary>
        private static void Record(string zyghid)
        {
            if (!cited.ContainsKey(zyghid) || Program.Database == null)
            {
                return;
            }
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + Program.Database + ";Default Timeout=10"))
            {
                conn.Open();
                foreach (KeyValuePair<string, string[]> recognition in recognitions.Where(r => r.Value[0] == zyghid))
                {
                    SQLiteCommand cmd = new SQLiteCommand("insert into WLPT_HRJG00(BCHRID, ZYGHID, XMID00, BGDH00) select @bchrid, @zyghid, @xmid00, @bgdh00"
                        + " where not exists (select 1 from WLPT_HRJG00 where BCHRID=@bchrid)", conn);
                    cmd.Parameters.AddWithValue("@bchrid", recognition.Key);
                    cmd.Parameters.AddWithValue("@zyghid", zyghid);
                    cmd.Parameters.AddWithValue("@xmid00", recognition.Value[1]);
                    cmd.Parameters.AddWithValue("@bgdh00", string.Join(",", cited[zyghid]));
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
