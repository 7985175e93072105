// Stand-in for the hessiancsharp library: sends one Hessian 1.0 call over HTTP POST and decodes the reply.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using hessiancsharp.io;

namespace hessiancsharp.client
{
    /// <summary>
    /// Calls methods of a Hessian service at one URL. Every failure surfaces as CHessianException.
    /// </summary>
    public class CHessianMethodCaller
    {
        private readonly CHessianProxyFactory factory;
        private readonly Uri uri;

        public CHessianMethodCaller(CHessianProxyFactory factory, Uri uri)
        {
            this.factory = factory ?? new CHessianProxyFactory();
            this.uri = uri;
        }

        /// <summary>
        /// POSTs methodInfo.Name with args (null = no arguments) as text/xml and returns the reply
        /// decoded as methodInfo.ReturnType.
        /// </summary>
        public object DoHessianMethodCall(object[] args, MethodInfo methodInfo)
        {
            if (methodInfo == null)
            {
                throw new CHessianException("no method to call");
            }
            try
            {
                MemoryStream call = new MemoryStream();
                new CHessianOutput(call).WriteCall(methodInfo.Name, args);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
                request.Method = "POST";
                request.ContentType = "text/xml";
                request.Timeout = factory.Timeout;
                request.ReadWriteTimeout = factory.Timeout;
                request.ServicePoint.Expect100Continue = false;
                request.ContentLength = call.Length;
                using (Stream body = request.GetRequestStream())
                {
                    call.WriteTo(body);
                }
                using (WebResponse response = request.GetResponse())
                {
                    return ReadReply(response, methodInfo.ReturnType);
                }
            }
            catch (CHessianException)
            {
                throw;
            }
            catch (WebException e)
            {
                // A server may send its fault with an HTTP error status: prefer the fault's message.
                string message = e.Message;
                if (e.Response != null)
                {
                    using (e.Response)
                    {
                        try
                        {
                            ReadReply(e.Response, typeof(object));
                        }
                        catch (Exception fault)
                        {
                            message = fault is CHessianException && !fault.Message.StartsWith("bad Hessian data") ? fault.Message : message;
                        }
                    }
                }
                throw new CHessianException(message, e);
            }
            catch (Exception e)
            {
                throw new CHessianException(e.Message, e);
            }
        }

        private static object ReadReply(WebResponse response, Type returnType)
        {
            MemoryStream reply = new MemoryStream();
            using (Stream body = response.GetResponseStream())
            {
                body.CopyTo(reply);
            }
            reply.Position = 0;
            return new CHessianInput(reply).ReadReply(returnType);
        }
    }
}
