/*
 * Holds eight values for one record: a long?, two int? and five strings, each behind a get/set
 * property that stores and returns the value unchanged. Nothing links one field to another.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 应用登录日志（XT_XTRZ00）
    /// </summary>
    [Serializable]
    public class Xt_xtrz00ExtDTO
    {
        private long? lsh000;
        /// <summary>
        /// This is int? here but a string in Zs_ystpqmExtDTO. Copying between the two needs a
        /// conversion such as int.Parse, which throws on text like 12a.
        /// </summary>
        private int? ygbh00;
        private string dljsj0;
        private int? dlks00;
        private string xtdm00;
        private string bz0000;
        /// <summary>
        /// Tcrq00 and Tcsj00 are separate strings, and nothing here joins or validates them.
        /// </summary>
        private string tcrq00;
        private string tcsj00;

        public long? Lsh000
        {
            get { return lsh000; }
            set { lsh000 = value; }
        }

        public int? Ygbh00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }

        public string Dljsj0
        {
            get { return dljsj0; }
            set { dljsj0 = value; }
        }

        public int? Dlks00
        {
            get { return dlks00; }
            set { dlks00 = value; }
        }

        public string Xtdm00
        {
            get { return xtdm00; }
            set { xtdm00 = value; }
        }

        public string Bz0000
        {
            get { return bz0000; }
            set { bz0000 = value; }
        }

        public string Tcrq00
        {
            get { return tcrq00; }
            set { tcrq00 = value; }
        }

        public string Tcsj00
        {
            get { return tcsj00; }
            set { tcsj00 = value; }
        }
    }
}
