/*
 * Holds four values, a long?, a string and two int?, each through a plain get/set property. All of
 * them read as null until set.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 用户阅读通知记录
    /// </summary>
    [Serializable]
    public class Xt_yhxxrzExtDTO
    {
        private long? xh0000;
        private string xtdm00;
        /// <summary>
        /// These are int? here, unlike the string fields of the same names in Xt_xttsxxExtDTO.
        /// </summary>
        private int? jsksbh;
        private int? jsygbh;

        public long? Xh0000
        {
            get { return xh0000; }
            set { xh0000 = value; }
        }

        public string Xtdm00
        {
            get { return xtdm00; }
            set { xtdm00 = value; }
        }

        public int? Jsksbh
        {
            get { return jsksbh; }
            set { jsksbh = value; }
        }

        public int? Jsygbh
        {
            get { return jsygbh; }
            set { jsygbh = value; }
        }
    }
}
