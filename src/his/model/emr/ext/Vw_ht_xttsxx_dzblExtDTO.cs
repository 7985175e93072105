/*
 * Carries six values of one row, a long? and five strings, each passed through unchanged and null
 * until set.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 系统通知（未读）
    /// </summary>
    [Serializable]
    public class Vw_ht_xttsxx_dzblExtDTO
    {
        private long? xh0000;
        private string xxbh00;
        /// <summary>
        /// Jsksbh and Jsygbh are strings, so they keep any leading zeros or non-digit text exactly
        /// as given.
        /// </summary>
        private string jsksbh;
        private string jsygbh;
        private string xtdm00;
        /// <summary>
        /// Xxnr00 is a plain string, and this class places no length limit on it.
        /// </summary>
        private string xxnr00;

        public long? Xh0000
        {
            get { return xh0000; }
            set { xh0000 = value; }
        }

        public string Xxbh00
        {
            get { return xxbh00; }
            set { xxbh00 = value; }
        }

        public string Jsksbh
        {
            get { return jsksbh; }
            set { jsksbh = value; }
        }

        public string Jsygbh
        {
            get { return jsygbh; }
            set { jsygbh = value; }
        }

        public string Xtdm00
        {
            get { return xtdm00; }
            set { xtdm00 = value; }
        }

        public string Xxnr00
        {
            get { return xxnr00; }
            set { xxnr00 = value; }
        }
    }
}
