/*
 * Reads a certificate from a key device through a signing control from AxSBFJCAENANDSIGNLib and
 * exposes its properties. Each Open method closes the device, reopens it by its own route, reads
 * the certificate text and parses it into the x509 field. The serial, key, hash, name, date and
 * version getters read that field. One Open method must succeed before those getters are called,
 * since x509 starts null.
 */
using System;
using System.Linq;
using System.Text;
using Com.Obvivio.PubSystem.Common.Exceptions;
using AxSBFJCAENANDSIGNLib;
using System.Security.Cryptography.X509Certificates;

namespace Com.Obvivio.PubSystem.Common.Certificate
{
    public class CertificatePropertyHandler : ICertificatePropertyHandler
    {
        /// <summary>
        /// Created on first access to SignObject and reused for the life of the handler.
        /// </summary>
        private AxSBFJCAENANDSIGNLib.AxSBFjCAEnAndSign signObject = null;
        
        public AxSBFJCAENANDSIGNLib.AxSBFjCAEnAndSign SignObject
        {
            get
            {
                if (this.signObject == null)
                {
                    // A CertificateForm is built only to take the control it holds; the form is
                    // not shown or kept here.
                    CertificateForm from = new CertificateForm();
                    this.signObject = from.SignObject;
                }
                return this.signObject;
            }
        }
        /// <summary>
        /// Static, so the serial written by OpenCert or OpenCertWithoutPsw is seen by every
        /// instance; OpenCertByPassword does not write it.
        /// </summary>
        public static string serialNumber = string.Empty;
        X509Certificate2 x509 = null;

        public CertificatePropertyHandler()
        {
        }

        #region ICertificatePropertyHandler 成员

        public bool OpenCert()
        {
            // Closing first ends any earlier session before the key is opened again.
            SignObject.CloseUSBKey();
            if(SignObject.OpenUSBKey())
            {
                if (SignObject.ReadCertFromKey())
                {
                    string cert = SignObject.GetCertData();
                    // The certificate text is passed to the constructor as ASCII bytes, a form
                    // X509Certificate2 accepts for PEM or Base64 input.
                    byte[] fCertBytes = System.Text.Encoding.ASCII.GetBytes(cert);
                    x509 = new X509Certificate2(fCertBytes);

                    serialNumber = x509.GetSerialNumberString();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The result of OpenFJCA is not checked here; only VerifyFJCA with the given password
        /// decides whether the certificate is read.
        /// </summary>
        public bool OpenCertByPassword(string cerPsw)
        {
            SignObject.CloseUSBKey();
            SignObject.OpenFJCA();
            if(SignObject.VerifyFJCA(cerPsw))
            {
                if (SignObject.ReadCertFromKey())
                {
                    string cert = SignObject.GetCertData();
                    byte[] fCertBytes = System.Text.Encoding.ASCII.GetBytes(cert);
                    x509 = new X509Certificate2(fCertBytes);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Follows the same path as OpenCert but opens through OpenFJCA instead of OpenUSBKey, with
        /// no password step.
        /// </summary>
        public bool OpenCertWithoutPsw()
        {
            SignObject.CloseUSBKey();
            if (SignObject.OpenFJCA())
            {
                if (SignObject.ReadCertFromKey())
                {
                    string cert = SignObject.GetCertData();
                    byte[] fCertBytes = System.Text.Encoding.ASCII.GetBytes(cert);
                    x509 = new X509Certificate2(fCertBytes);
                    serialNumber = x509.GetSerialNumberString();

                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        public string GetCertSerial()
        {
            return x509.GetSerialNumberString();
        }

        public string GetPublicKey()
        {
            return x509.GetPublicKeyString();
        }

        public string GetCertHash()
        {
            return x509.GetCertHashString();
        }

        public string GetCertData()
        {
            // Reads the text again from the control rather than from x509, so it reflects what the
            // device returns now.
            return SignObject.GetCertData();
        }

        public string GetIssueFrom()
        {
            // Passing true selects the issuer's name; GetIssueTo passes false for the subject's
            // name.
            return x509.GetNameInfo(X509NameType.SimpleName,true);
        }

        public string GetIssueTo()
        {
            return x509.GetNameInfo(X509NameType.SimpleName, false);
        }

        public string GetEffectiveDate()
        {
            // Formats the date as eight digits, year then month then day, with no separators.
            return x509.NotBefore.ToString("yyyyMMdd");
        }

        public string GetExpirationDate()
        {
            return x509.NotAfter.ToString("yyyyMMdd");
        }

        public int GetVersion()
        {
            return x509.Version;
        }

        public bool IsInsertUKey()
        {
            // Returns false without asking the device.
            return false;
        }

        public void CloseUKey()
        {
            SignObject.CloseUSBKey();

        }

        #endregion
    }
}
