// Stand-in for the signature verification server's client (COM): the server's part runs in the process, with a certificate and
// key pair it makes at first use. It signs challenges, verifies signatures against the signer's certificate (RSA-SHA256, as the
// software key of TZXT_SafeSign signs) and checks a certificate's validity dates.
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using TZXT_SafeSign;

namespace BJCA_SVS_CLIENTCOMLib
{
    public class BJCASVSEngineClass
    {
        private static X509Certificate2 server;

        private static X509Certificate2 Server
        {
            get
            {
                byte[] certificate;
                return server ?? (server = new X509Certificate2(SoftKey.Make("CN=SVS", "svs", out certificate), "svs"));
            }
        }

        /// <summary>
        /// The text of a certificate extension (a DER string) by its OID.
        /// </summary>
        public string GetCertificateExtInfo(string certificate, string oid)
        {
            byte[] value = SoftKey.Parse(certificate).Extensions[oid].RawData;
            return Encoding.UTF8.GetString(value, 2, value[1]);
        }

        public string GenRandom(int length)
        {
            byte[] random = new byte[length];
            RandomNumberGenerator.Create().GetBytes(random);
            return Convert.ToBase64String(random);
        }

        public string SignData(string data)
        {
            return SoftKey.Sign(Server, data);
        }

        public string GetServerCertificate()
        {
            return Convert.ToBase64String(Server.RawData);
        }

        /// <summary>
        /// 0 when the signature verifies.
        /// </summary>
        public int VerifySignedData(string certificate, string data, string signature)
        {
            return SoftKey.Verify(certificate, data, signature) ? 0 : -1;
        }

        /// <summary>
        /// 0 valid, -2 expired, -5 not yet valid.
        /// </summary>
        public int ValidateCertificate(string certificate)
        {
            X509Certificate2 cert = SoftKey.Parse(certificate);
            return DateTime.Now > cert.NotAfter ? -2 : DateTime.Now < cert.NotBefore ? -5 : 0;
        }
    }
}
