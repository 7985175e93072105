/*
 * Calls SOAP 1.1 operations without generated proxies. The constructor downloads the service's
 * WSDL once. Each Invoke then finds the operation's wrapper element, builds an envelope from
 * positional arguments, posts it, and returns the text of the first result element.
 */
using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 动态调用 WebService：按服务的 WSDL（url?wsdl）得到命名空间与各方法的参数名，以 SOAP 1.1 调用方法，返回结果文本
    /// </summary>
    public class WebServiceAgent
    {
        private static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly string url;
        private readonly XDocument wsdl;

        public WebServiceAgent(string url)
        {
            this.url = url;
            using (WebClient client = new WebClient())
            {
                // Network or parse failures are thrown from the constructor itself.
                wsdl = XDocument.Parse(Encoding.UTF8.GetString(client.DownloadData(url + "?wsdl")));
            }
        }

        /// <summary>
        /// 调用方法：参数按 WSDL 中该方法的参数顺序给出
        /// </summary>
        public object Invoke(string methodName, object[] args)
        {
            // Takes the first schema element named after the method anywhere in the WSDL; an
            // unknown name makes First throw InvalidOperationException.
            XElement method = wsdl.Descendants().First(e => e.Name.LocalName == "element" && (string)e.Attribute("name") == methodName);
            string ns = (string)method.Ancestors().First(e => e.Attribute("targetNamespace") != null).Attribute("targetNamespace");
            // Parameter names are every nested element in document order, matched to args by
            // position, so args needs at least that many entries. Convert.ToString turns null into
            // an empty string.
            string[] names = method.Descendants().Where(e => e.Name.LocalName == "element").Select(e => (string)e.Attribute("name")).ToArray();
            XElement call = new XElement(XName.Get(methodName, ns), names.Select((n, i) => new XElement(n, Convert.ToString(args[i]))));
            using (WebClient client = new WebClient())
            {
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                // Built as the quoted namespace followed directly by the method name; for example,
                // namespace urn:x/ and method Add give "urn:x/Add".
                client.Headers["SOAPAction"] = "\"" + ns + methodName + "\"";
                string reply = Encoding.UTF8.GetString(client.UploadData(url, Encoding.UTF8.GetBytes(new XElement(soap + "Envelope", new XElement(soap + "Body", call)).ToString())));
                // Descends Body, then the response wrapper, then its first child, so the method's
                // return element supplies the string. A SOAP fault yields the text of its own
                // first child instead of throwing.
                return XDocument.Parse(reply).Descendants(soap + "Body").Elements().First().Elements().First().Value;
            }
        }
    }
}
