// Stand-in for the USB-key middleware's library: the XTX client functions (SOF_*) the workstation calls, on the software key.
using System;

namespace TZXT_SafeSign
{
    public static class CALibrary
    {
        /// <summary>
        /// The key has been opened by its PIN and signs.
        /// </summary>
        public static bool IsKeyOpen;

        public static bool SignDataOnUsbKey(string data, ref string signedData)
        {
            signedData = SoftKey.Sign(data);
            IsKeyOpen = signedData != null;
            return IsKeyOpen;
        }

        /// <summary>
        /// The key is named by its unique id (its certificate's serial number).
        /// </summary>
        public static object XTXInvoke(string function, params object[] args)
        {
            bool thisKey = SoftKey.Present && SoftKey.UniqueId == (string)args[0];
            switch (function)
            {
                case "SOF_ExportUserCert":
                    return thisKey ? Convert.ToBase64String(SoftKey.Certificate.RawData) : "";
                case "SOF_Login":
                    return thisKey && SoftKey.Login((string)args[1]);
                case "SOF_SignData":
                    return (thisKey ? SoftKey.Sign((string)args[1]) : null) ?? "";
                case "SOF_GetRetryCount":
                    return thisKey ? SoftKey.Retries : -1;
                case "SOF_VerifySignedData":
                    return SoftKey.Verify((string)args[0], (string)args[1], (string)args[2]);
            }
            throw new NotSupportedException(function);
        }
    }
}
