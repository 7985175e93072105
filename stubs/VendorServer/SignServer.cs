// Stand-in for the signature verification server reached over raw TCP (on the port after VendorServer's): a request
// "23,<signature>,<certificate>,<data>,/,/" in UTF-8 is answered "0" when the signature of the data verifies against the
// certificate's public key (RSA-SHA256, as the software USB key of TZXT_SafeSign signs), else "1".
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using TZXT_SafeSign;

namespace VendorServer
{
    public static class SignServer
    {
        /// <summary>
        /// Listens at once (the caller says it is listening next) and answers on a background thread.
        /// </summary>
        public static void Start(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => Serve(listener)) { IsBackground = true }.Start();
        }

        private static void Serve(TcpListener listener)
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    byte[] buffer = new byte[65536];
                    string request = "";
                    for (int read = 1; read > 0 && !request.EndsWith(",/,/");)
                    {
                        read = stream.Read(buffer, 0, buffer.Length);
                        request += Encoding.UTF8.GetString(buffer, 0, read);
                    }
                    string[] parts = request.Split(',');
                    bool verified = parts.Length > 5 && parts[0] == "23" && SoftKey.Verify(parts[2], string.Join(",", parts.Skip(3).Take(parts.Length - 5)), parts[1]);
                    stream.WriteByte((byte)(verified ? '0' : '1'));
                }
            }
        }
    }
}
