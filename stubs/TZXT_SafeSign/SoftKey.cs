// Stand-in for the USB key: a software key. Its settings, ukey.txt beside the program (or $HIS_UKEY_FILE), hold the PIN and
// the holder; without the file no key is inserted. At first use it makes its certificate and RSA key pair (ukey.cer, and
// ukey.pfx locked by the PIN); the certificate carries its serial number as the holder's unique id (OID 1.2.156.112562.2.1.1.1).
// Signatures are RSA-SHA256 over the UTF-8 text, in Base64. A wrong PIN does not open the key and counts down the retries.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Mono.Security;
using Mono.Security.X509;

namespace TZXT_SafeSign
{
    public static class SoftKey
    {
        public const string UniqueIdOid = "1.2.156.112562.2.1.1.1";
        public const int MaxRetries = 6;
        public static int Retries = MaxRetries;
        private static X509Certificate2 loggedIn;

        private static string Settings
        {
            get { return Environment.GetEnvironmentVariable("HIS_UKEY_FILE") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ukey.txt"); }
        }

        public static bool Present
        {
            get { return File.Exists(Settings); }
        }

        private static string Setting(string name)
        {
            return File.ReadAllLines(Settings).Select(l => l.Split(new[] { '=' }, 2)).Where(p => p[0].Trim() == name).Select(p => p[1].Trim()).FirstOrDefault();
        }

        /// <summary>
        /// The key's certificate (its public part), made with the key pair at first use.
        /// </summary>
        public static X509Certificate2 Certificate
        {
            get
            {
                string cer = Path.ChangeExtension(Settings, ".cer");
                if (!File.Exists(cer))
                {
                    byte[] certificate;
                    File.WriteAllBytes(Path.ChangeExtension(Settings, ".pfx"), Make("CN=" + Setting("CN"), Setting("PIN"), out certificate));
                    File.WriteAllBytes(cer, certificate);
                }
                return new X509Certificate2(File.ReadAllBytes(cer));
            }
        }

        public static string UniqueId
        {
            get { return Certificate.GetSerialNumberString(); }
        }

        /// <summary>
        /// The certificate as PEM text, as the key's control hands it out.
        /// </summary>
        public static string CertData
        {
            get { return "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(Certificate.RawData) + "\n-----END CERTIFICATE-----\n"; }
        }

        /// <summary>
        /// A new self-signed certificate and key pair for the subject: the PKCS#12 file locked by the PIN, and the certificate.
        /// </summary>
        public static byte[] Make(string subject, string pin, out byte[] certificate)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(2048);
            byte[] serial = Guid.NewGuid().ToByteArray().Take(8).ToArray();
            serial[0] = (byte)(serial[0] & 0x3F | 0x10);
            X509CertificateBuilder builder = new X509CertificateBuilder(3) { SerialNumber = serial, IssuerName = subject, SubjectName = subject,
                NotBefore = DateTime.Now.Date.AddDays(-1), NotAfter = DateTime.Now.Date.AddYears(2), SubjectPublicKey = rsa, Hash = "SHA256" };
            ASN1 uniqueId = new ASN1(0x30);
            uniqueId.Add(ASN1Convert.FromOid(UniqueIdOid));
            uniqueId.Add(new ASN1(0x04, new ASN1(0x0C, Encoding.UTF8.GetBytes(BitConverter.ToString(serial).Replace("-", ""))).GetBytes()));
            builder.Extensions.Add(new Mono.Security.X509.X509Extension(uniqueId));
            certificate = builder.Sign(rsa);
            PKCS12 pfx = new PKCS12 { Password = pin };
            pfx.AddCertificate(new Mono.Security.X509.X509Certificate(certificate));
            pfx.AddPkcs8ShroudedKeyBag(rsa);
            return pfx.GetBytes();
        }

        /// <summary>
        /// Opens the key with the PIN; a wrong PIN is refused and counts down the retries, none left locks the key.
        /// </summary>
        public static bool Login(string pin)
        {
            if (Retries == 0 || Certificate == null)
            {
                return false;
            }
            try
            {
                loggedIn = new X509Certificate2(File.ReadAllBytes(Path.ChangeExtension(Settings, ".pfx")), pin);
                Retries = MaxRetries;
                return true;
            }
            catch (CryptographicException)
            {
                Retries--;
                return false;
            }
        }

        /// <summary>
        /// Signs with the key opened by its PIN; null while it is not.
        /// </summary>
        public static string Sign(string data)
        {
            return Present && loggedIn != null ? Sign(loggedIn, data) : null;
        }

        public static string Sign(X509Certificate2 key, string data)
        {
            return Convert.ToBase64String(((RSA)key.PrivateKey).SignData(Encoding.UTF8.GetBytes(data), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
        }

        public static bool Verify(string certificate, string data, string signature)
        {
            try
            {
                return ((RSA)Parse(certificate).PublicKey.Key).VerifyData(Encoding.UTF8.GetBytes(data), Convert.FromBase64String(signature), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            }
            catch (FormatException)
            {
                return false;
            }
        }

        /// <summary>
        /// A certificate given as PEM text or as Base64.
        /// </summary>
        public static X509Certificate2 Parse(string certificate)
        {
            return new X509Certificate2(certificate.StartsWith("-----") ? Encoding.ASCII.GetBytes(certificate) : Convert.FromBase64String(certificate));
        }
    }
}
