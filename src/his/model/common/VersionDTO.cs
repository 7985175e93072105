/*
 * Serializable data holder whose two string properties, ServerCurVer and ClientSystemCode, each
 * read and write their own field without checks and are null until set.
 */
using System;

namespace com.obvivio.his.model.common
{
    /// <summary>
    /// 客户端当前版本
    /// </summary>
    [Serializable]
    public class VersionDTO
    {
        private string serverCurVer;
        private string clientSystemCode;

        public string ServerCurVer
        {
            get { return serverCurVer; }
            set { serverCurVer = value; }
        }

        public string ClientSystemCode
        {
            get { return clientSystemCode; }
            set { clientSystemCode = value; }
        }
    }
}
