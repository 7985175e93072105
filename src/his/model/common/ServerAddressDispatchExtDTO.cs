/*
 * Carries server address dispatch information: a resolved address, three address lists, the
 * address in use, and the client's IP and MAC. Everything is exposed through plain get/set
 * properties with no checks.
 */
using System;

namespace com.obvivio.his.model.common
{
    /// <summary>
    /// Marks instances for .NET serialization, so all the private fields below are included when an
    /// instance is serialized.
    /// </summary>
    [Serializable()]
    public class ServerAddressDispatchExtDTO
    {
        private String resAddress;
        /// <summary>
        /// The lists are untyped `ArrayList`s and stay null until a caller assigns them.
        /// </summary>
        private System.Collections.ArrayList resRemoveAddressList;
        private System.Collections.ArrayList clientAllowAddressList;
        private System.Collections.ArrayList removeAddressList;
        private String curUseAddress;
        private String clientIP;
        private String clientMAC;

        public String ResAddress
        {
            get { return resAddress; }
            set { resAddress = value; }
        }

        public System.Collections.ArrayList ResRemoveAddressList
        {
            get { return resRemoveAddressList; }
            set { resRemoveAddressList = value; }
        }

        public System.Collections.ArrayList ClientAllowAddressList
        {
            get { return clientAllowAddressList; }
            set { clientAllowAddressList = value; }
        }

        public System.Collections.ArrayList RemoveAddressList
        {
            get { return removeAddressList; }
            set { removeAddressList = value; }
        }

        public String CurUseAddress
        {
            get { return curUseAddress; }
            set { curUseAddress = value; }
        }

        public String ClientIp
        {
            get { return clientIP; }
            set { clientIP = value; }
        }

        public String ClientMac
        {
            get { return clientMAC; }
            set { clientMAC = value; }
        }
    }
}
