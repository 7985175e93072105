/*
 * Sends HTTP requests and returns the response body decoded as UTF-8 text. HttpGet and both
 * HttpPost overloads catch every exception, put its message in the out error parameter, log it
 * through LogHelper and return an empty string. Callers must therefore check error to tell a
 * failure from an empty body. PostRequest sends a JSON string through WebClient and catches
 * nothing, so its failures surface as exceptions.
 */
using System;
using System.Text;
using System.Net;//后面导入空间，引入这两个命名空间
using System.IO;
using System.Web;
using System.Runtime.Serialization.Json;

using Com.Obvivio.PubSystem.Common.Sevicetransfer;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class WebProxy
    {
        /// <summary>
        /// HTTP GET方式请求数据
        /// </summary>
        /// <param name="url">URL.</param>
        public String HttpGet(String url, out string error)
        {
            string result = string.Empty;
            error = "";
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)HttpWebRequest.Create(url);
                httpWebRequest.Method = "GET";
                // Timeout is in milliseconds: 30000 gives up after 30 seconds waiting on the
                // server.
                httpWebRequest.Timeout = 30000;
                // A non-success HTTP status makes GetResponse throw WebException, so such replies
                // also end in the catch with an empty result.
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                StreamReader sr = new StreamReader(myHttpWebResponse.GetResponseStream(), Encoding.UTF8);
                result = sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                result = "";
                error = ex.Message;
                LogHelper.Info("Common.WebProxy.HttpGet:" + ex.Message);
            }

            //写日志
            LogHelper.Info("【发送】" + url + "【接收】" + result);
            return result;
        }
        /// <summary>
        /// HTTP POST方式请求数据
        /// </summary>
        /// <param name="url">URL.</param>
        /// <param name="parameter">POST的数据</param>
        public String HttpPost(String url, byte[] parameter, out string error)
        {
            string result = string.Empty;
            error = "";
            try
            {
                HttpWebRequest httpWRequest = (HttpWebRequest)HttpWebRequest.Create(url);
                httpWRequest.Method = "POST";
                httpWRequest.Timeout = 30000;
                // ContentLength has to be set before GetRequestStream and must match the number of
                // bytes written below.
                httpWRequest.ContentLength = parameter.Length;
                Stream sour = httpWRequest.GetRequestStream();
                sour.Write(parameter, 0, parameter.Length);
                sour.Close();
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)httpWRequest.GetResponse();
                StreamReader sr = new StreamReader(myHttpWebResponse.GetResponseStream(), Encoding.UTF8);
                result = sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                result = "";
                error = ex.Message;
                LogHelper.Info("Common.WebProxy.HttpPost:" + ex.Message);
            }

            //写日志
            LogHelper.Info("【发送】" + url + "【参数】" + Encoding.UTF8.GetString(parameter) + "【接收】" + result);
            return result;
        }

        /// <summary>
        /// HTTP POST方式请求数据
        /// </summary>
        /// <param name="url">URL.</param>
        /// <param name="parameter">POST的数据</param>
        public String HttpPost(String url, byte[] parameter,string contentType, out string error)
        {
            string result = string.Empty;
            error = "";
            try
            {
                HttpWebRequest httpWRequest = (HttpWebRequest)HttpWebRequest.Create(url);
                httpWRequest.Method = "POST";
                // 120000 ms is two minutes, four times the other methods' timeout, and the caller
                // also chooses the Content-Type header.
                httpWRequest.Timeout = 120000;
                httpWRequest.ContentType = contentType;
                httpWRequest.ContentLength = parameter.Length;
                Stream sour = httpWRequest.GetRequestStream();
                sour.Write(parameter, 0, parameter.Length);
                sour.Close();
                HttpWebResponse myHttpWebResponse = (HttpWebResponse)httpWRequest.GetResponse();
                StreamReader sr = new StreamReader(myHttpWebResponse.GetResponseStream(), Encoding.UTF8);
                result = sr.ReadToEnd();
            }
            catch (Exception ex)
            {
                result = "";
                error = ex.Message;
                LogHelper.Info("Common.WebProxy.HttpPost:" + ex.Message);
            }

            // Unlike the other overload, no send/receive line is logged here, only the failure
            // message.
            return result;
        }

        public string PostRequest(string url, string jsonstr)
        {
            byte[] postData =System.Text.Encoding.UTF8.GetBytes(jsonstr);
            using (WebClient client = new WebClient())
            {
                // Declares the body as UTF-8 JSON, matching the encoding used for postData above.
                client.Headers.Add("Content-Type", "application/json;charset=utf-8");
                // UploadData returns the raw response bytes and throws WebException on failure,
                // which is not caught here.
                byte[] responseData = client.UploadData(url, "POST", postData); //得到返回字符流  
                string srcString = System.Text.Encoding.UTF8.GetString(responseData);//解码  
                return srcString;
            }
        }
    }
}
