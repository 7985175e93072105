/*
 * Holds eleven values, each in a private field behind a get/set property that stores and returns
 * it unchanged, with no checks or defaults. Every numeric and flag field is nullable, so a
 * property left unassigned reads as null rather than zero or false. The [Serializable] attribute
 * lets the runtime's formatters copy the private fields directly, so renaming a field changes what
 * binary serialization writes and reads.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 病人的诊疗医技单（医嘱）
    /// </summary>
    [Serializable]
    public class Vw_ys_bmbm_zlzd_mzdzblExtDTO
    {
        private long? yjdjh0;
        private int? zlxmid;
        private string zlxmjc;
        /// <summary>
        /// Arithmetic on these double? values is lifted, so any expression with an unset one gives
        /// null, e.g. 2.0 * null is null, not 0.
        /// </summary>
        private double? sl0000;
        private double? zje000;
        private string zt0000;
        private string mzzybz;
        private string zyhghh;
        /// <summary>
        /// Three states are possible: true, false, and null for not set. A bare if on it does not
        /// compile, so test it with == true or GetValueOrDefault().
        /// </summary>
        private bool? isExecuted;
        private string sfsqdcx;
        /// <summary>
        /// A single string, unlike the int? Lbbh00 on Vw_ys_fbfyyzExtDTO; nothing here parses or
        /// splits it.
        /// </summary>
        private string lbbh00s;

        public long? Yjdjh0
        {
            get { return yjdjh0; }
            set { yjdjh0 = value; }
        }

        public int? Zlxmid
        {
            get { return zlxmid; }
            set { zlxmid = value; }
        }

        public string Zlxmjc
        {
            get { return zlxmjc; }
            set { zlxmjc = value; }
        }

        public double? Sl0000
        {
            get { return sl0000; }
            set { sl0000 = value; }
        }

        public double? Zje000
        {
            get { return zje000; }
            set { zje000 = value; }
        }

        public string Zt0000
        {
            get { return zt0000; }
            set { zt0000 = value; }
        }

        public string Mzzybz
        {
            get { return mzzybz; }
            set { mzzybz = value; }
        }

        public string Zyhghh
        {
            get { return zyhghh; }
            set { zyhghh = value; }
        }

        public bool? IsExecuted
        {
            get { return isExecuted; }
            set { isExecuted = value; }
        }

        public string Sfsqdcx
        {
            get { return sfsqdcx; }
            set { sfsqdcx = value; }
        }

        public string Lbbh00s
        {
            get { return lbbh00s; }
            set { lbbh00s = value; }
        }
    }
}
