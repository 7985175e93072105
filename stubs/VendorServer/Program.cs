// Stand-in for the outside services the workstation calls (integration bus, insurance and outside-system interfaces,
// cloud signature, e-signature gateway, payment gateways, drug reviews): one HTTP listener on 127.0.0.1, one small handler per endpoint,
// each answering from what was sent (or from the query of a request without a body, or the rest of a path under the endpoint); a GET with neither answers the last
// request the endpoint took; the signature server on the next port (SignServer). Usage: VendorServer.exe PORT [HIS-DATABASE];
// started with the desktop helper's arguments it is that helper (DrugHelper).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace VendorServer
{
    public class Program
    {
        /// <summary>
        /// The last request each endpoint took: a GET answers it.
        /// </summary>
        private static readonly Dictionary<string, string> last = new Dictionary<string, string>();

        private static readonly Dictionary<string, Func<string, string>> endpoints = new Dictionary<string, Func<string, string>>
        {
            { "/esb", Esb.Answer },
            { "/RequestService", Interfaces.Supervision },
            { "/syxjb", Interfaces.Foodborne },
            { "/syxjb/report", Interfaces.FoodborneReport },
            { "/xwjh", Interfaces.QueueCall },
            { "/zjjd", Interfaces.ConsultationRoomRecord },
            { "/ruibo", Interfaces.RuiBo },
            { "/pkiserver/v1/getSignPicture", CloudSign.SignPicture },
            { "/pkiserver/v1/signDataWithExtraInfo/signTimeStamp", CloudSign.SignData },
            { "/gateway/doctor/synDoctorSearch", CloudSign.DoctorSearch },
            { "/gateway/common/getSignDigest", CloudSign.SignDigest },
            { "/gateway/recipe/synRecipeInfo", CloudSign.SyncRecipe },
            { "/gateway/recipe/querySignDataByUniqueId", CloudSign.QueryRecipe },
            { "/gateway/recipe/deleteUnsignedDataByUniqueId", CloudSign.DeleteRecipe },
            { "/rbpay", Pay.Soap },
            { "/yxpay", Pay.Yx },
            { "/pay/paid", Pay.MarkPaid },
            { "/mtyw/Exam.svc", ExamServices.Booking },
            { "/hr/existjqjcjy", ExamServices.Recent },
            { "/hr/page", ExamServices.Page },
            { "/hr/jqjyhryy", ExamServices.LabReports },
            { "/hr/jqjymxhryy", ExamServices.LabResults },
            { "/hr/jqjcjyhr", ExamServices.Recognition },
            { "/hr/savehrjgyy", ExamServices.Cite },
            { "/yst", DrugReview.Yst },
            { "/yjzc/outPrescription", DrugReview.OutPrescription },
            { "/yjzc/cancelPres", DrugReview.CancelPres },
            { "/yjzc/yyjhzsLogout", DrugReview.Logout },
            { "/yjzc/viewDrugInstructionPopup", DrugReview.Leaflet },
            { "/yjzc/helper", DrugReview.Helper },
        };

        /// <summary>
        /// This server's address, and the hospital database that the mutual-recognition platform writes (the second argument).
        /// </summary>
        public static string Address;
        public static string Database;

        public static void Main(string[] args)
        {
            if (args[0].StartsWith("hospitalCode="))
            {
                DrugHelper.Run(args);
                return;
            }
            Address = "http://127.0.0.1:" + args[0];
            Database = args.Length > 1 ? Path.GetFullPath(args[1]) : null;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "helper.url"), Address);
            SignServer.Start(int.Parse(args[0]) + 1);
            Console.WriteLine("VendorServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    request = request == "" ? context.Request.Url.Query : request;
                    string path = context.Request.Url.AbsolutePath;
                    if (!endpoints.ContainsKey(path) && path.LastIndexOf('/') > 0 && endpoints.ContainsKey(path.Substring(0, path.LastIndexOf('/'))))
                    {
                        // a page under an endpoint (/syxjb/report/KEY): the rest of the path is its request
                        request = path.Substring(path.LastIndexOf('/') + 1);
                        path = path.Substring(0, path.LastIndexOf('/'));
                    }
                    Func<string, string> endpoint;
                    string answer = !endpoints.TryGetValue(path, out endpoint) ? "" : context.Request.HttpMethod == "GET" && request == "" ? (last.ContainsKey(path) ? last[path] : "") : endpoint(last[path] = request);
                    byte[] reply = Encoding.UTF8.GetBytes(answer);
                    context.Response.ContentType = answer.StartsWith("<") ? "text/xml; charset=utf-8" : context.Response.ContentType;
                    context.Response.StatusCode = endpoint == null ? 404 : 200;
                    context.Response.OutputStream.Write(reply, 0, reply.Length);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }
    }
}
