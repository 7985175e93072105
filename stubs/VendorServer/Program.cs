// Stand-in for the outside services the workstation calls (integration bus ...): one HTTP listener on 127.0.0.1,
// one small handler per endpoint, each answering from what was sent; the signature server on the next port (SignServer).
// Usage: VendorServer.exe PORT
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace VendorServer
{
    public class Program
    {
        private static readonly Dictionary<string, Func<string, string>> endpoints = new Dictionary<string, Func<string, string>>
        {
            { "/esb", Esb.Answer },
        };

        public static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            new Thread(() => SignServer.Serve(int.Parse(args[0]) + 1)) { IsBackground = true }.Start();
            Console.WriteLine("VendorServer listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    string request = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    Func<string, string> endpoint;
                    byte[] reply = Encoding.UTF8.GetBytes(endpoints.TryGetValue(context.Request.Url.AbsolutePath, out endpoint) ? endpoint(request) : "");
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
