// Stand-in for the cloud-signature service (/pkiserver/v1/..., the request's data in Base64) and the e-signature gateway
// (/gateway/...): each doctor's key pair lives in the service, made at first use for the ID number (the gateway's openId
// names it); the signature picture is drawn from the ID number; a signature is RSA-SHA256 over the data sent (as the
// software USB key of TZXT_SafeSign signs); the gateway's digest is the SHA-256 of the original sent, and a prescription
// synced for signing is signed at once by its doctor's key, then queried or deleted by its unique id.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json.Linq;
using TZXT_SafeSign;

namespace VendorServer
{
    public static class CloudSign
    {
        private static readonly Dictionary<string, X509Certificate2> keys = new Dictionary<string, X509Certificate2>();
        private static readonly Dictionary<string, JObject> recipes = new Dictionary<string, JObject>();

        private static X509Certificate2 Key(string idCardNo)
        {
            byte[] certificate;
            if (!keys.ContainsKey(idCardNo))
            {
                keys[idCardNo] = new X509Certificate2(SoftKey.Make("CN=" + idCardNo, "cloud", out certificate), "cloud");
            }
            return keys[idCardNo];
        }

        private static string Picture(string idCardNo)
        {
            using (Bitmap picture = new Bitmap(240, 80))
            using (Graphics g = Graphics.FromImage(picture))
            using (MemoryStream png = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawString(idCardNo, new Font(FontFamily.GenericSerif, 14, FontStyle.Italic), Brushes.Black, 8, 26);
                picture.Save(png, ImageFormat.Png);
                return Convert.ToBase64String(png.ToArray());
            }
        }

        private static JObject Data(string request)
        {
            return JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String((string)JObject.Parse(request)["data"])));
        }

        public static string SignPicture(string request)
        {
            return new JObject { { "code", 200 }, { "msg", "成功" }, { "data", new JObject { { "picData", Picture((string)Data(request)["idCardNo"]) } } } }.ToString();
        }

        public static string SignData(string request)
        {
            JObject data = Data(request);
            X509Certificate2 key = Key((string)data["idCardNo"]);
            return new JObject { { "code", 200 }, { "msg", "成功" }, { "data", new JObject { { "signResult", SoftKey.Sign(key, (string)data["inData"]) },
                { "signCert", Convert.ToBase64String(key.RawData) }, { "timestamp", DateTime.Now.ToString("yyyyMMddHHmmss") } } } }.ToString();
        }

        private static string Gateway(JObject data)
        {
            return new JObject { { "status", data == null ? "1" : "0" }, { "message", data == null ? "签名数据不存在" : "成功" }, { "data", data } }.ToString();
        }

        public static string DoctorSearch(string request)
        {
            JObject body = (JObject)JObject.Parse(request)["body"];
            string id = (string)body["userIdcardNum"];
            X509Certificate2 key = Key(id);
            return Gateway(new JObject { { "openId", "ywq" + id }, { "process", "2" }, { "phoneNum", body["phone"] }, { "employeeNumber", "" },
                { "note", new JObject { { "certNo", key.GetSerialNumberString() }, { "startDate", key.NotBefore.ToString("yyyy-MM-dd") }, { "endDate", key.NotAfter.ToString("yyyy-MM-dd") } } },
                { "time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }, { "stamp", Picture(id) }, { "stampStatus", "1" }, { "department", "" },
                { "userName", "" }, { "userAge", DateTime.Now.Year - int.Parse(id.Substring(6, 4)) }, { "title", "" }, { "userIdcardNum", id } });
        }

        public static string SignDigest(string request)
        {
            byte[] hash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(WebUtility.UrlDecode(request.Substring(request.IndexOf('=') + 1))));
            return Gateway(new JObject { { "hashValue", Convert.ToBase64String(hash) }, { "hashType", "SHA256" } });
        }

        public static string SyncRecipe(string request)
        {
            JObject body = (JObject)JObject.Parse(request)["msg"]["body"];
            string uniqueId = Guid.NewGuid().ToString("N");
            recipes[uniqueId] = new JObject { { "status", "1" }, { "urid", body["urId"] }, { "signValue", SoftKey.Sign(Key(((string)body["openId"]).Substring(3)), (string)body["hashValue"]) } };
            return Gateway(new JObject { { "uniqueId", uniqueId } });
        }

        public static string QueryRecipe(string request)
        {
            JObject recipe;
            recipes.TryGetValue((string)JObject.Parse(request)["body"]["uniqueId"], out recipe);
            return Gateway(recipe);
        }

        public static string DeleteRecipe(string request)
        {
            return Gateway(recipes.Remove((string)JObject.Parse(request)["body"]["uniqueId"]) ? new JObject() : null);
        }
    }
}
