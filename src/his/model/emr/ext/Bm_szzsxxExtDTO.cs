/*
 * Holds three strings and one int? behind pass-through properties. Each is null until set and is
 * stored as given, so null marks a value that was never set.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 员工数字证书绑定查询（按证书序列号、员工、状态）
    /// </summary>
    [Serializable]
    public class Bm_szzsxxExtDTO
    {
        private string xlh000;
        private int? ygbh00;
        /// <summary>
        /// Zszt00 is a string, not an enum, so no set of states is enforced.
        /// </summary>
        private string zszt00;
        private string openid;

        public string Xlh000
        {
            get { return xlh000; }
            set { xlh000 = value; }
        }

        public int? Ygbh00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }

        public string Zszt00
        {
            get { return zszt00; }
            set { zszt00 = value; }
        }

        public string Openid
        {
            get { return openid; }
            set { openid = value; }
        }
    }
}
