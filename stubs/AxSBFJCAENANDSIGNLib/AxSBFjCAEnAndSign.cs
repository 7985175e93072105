// Stand-in for the USB-key signing control (ActiveX): a hidden WinForms control over the software key (TZXT_SafeSign.SoftKey).
// Opening the key needs no PIN; VerifyFJCA opens it with the PIN, which the key keeps for the process, and only then it signs.
using System.ComponentModel;
using System.Windows.Forms;
using TZXT_SafeSign;

namespace AxSBFJCAENANDSIGNLib
{
    public class AxSBFjCAEnAndSign : Control, ISupportInitialize
    {
        private bool open;
        private string signData;

        public AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void CloseUSBKey()
        {
            open = false;
        }

        public bool OpenUSBKey()
        {
            return open = SoftKey.Present;
        }

        public bool OpenFJCA()
        {
            return open = SoftKey.Present;
        }

        public bool VerifyFJCA(string password)
        {
            return open && SoftKey.Login(password);
        }

        public bool ReadCertFromKey()
        {
            return open;
        }

        public bool ReadCertNameFromKey()
        {
            return open;
        }

        public string GetCertData()
        {
            return SoftKey.Present ? SoftKey.CertData : "";
        }

        public string GetCertSerial()
        {
            return SoftKey.UniqueId;
        }

        public bool SignDataWithKey(string data)
        {
            signData = open ? SoftKey.Sign(data) : null;
            return signData != null;
        }

        public string GetSignData()
        {
            return signData;
        }
    }
}
