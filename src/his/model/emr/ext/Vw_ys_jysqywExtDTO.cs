/*
 * Holds seven values, four strings, a long?, an int? and a double?, each in a private field behind
 * a plain get/set property. All of them read as null until set.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 病人的检验申请（按挂号号查询）
    /// </summary>
    [Serializable]
    public class Vw_ys_jysqywExtDTO
    {
        private string zyhghh;
        private long? yjdjh0;
        private int? zlxmid;
        private string zlxmjc;
        private string zxksmc;
        /// <summary>
        /// Kept as raw text, so any parsing, or any comparison beyond ordinal string comparison, is
        /// up to the caller.
        /// </summary>
        private string kdrq00;
        /// <summary>
        /// The double? here is named Je0000, while Vw_ys_bmbm_zlzd_mzdzblExtDTO names its double?
        /// Zje000. Mapping by property name will not pair them.
        /// </summary>
        private double? je0000;

        public string Zyhghh
        {
            get { return zyhghh; }
            set { zyhghh = value; }
        }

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

        public string Zxksmc
        {
            get { return zxksmc; }
            set { zxksmc = value; }
        }

        public string Kdrq00
        {
            get { return kdrq00; }
            set { kdrq00 = value; }
        }

        public double? Je0000
        {
            get { return je0000; }
            set { je0000 = value; }
        }
    }
}
