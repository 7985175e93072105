/*
 * Holds eighteen values of one item row: ids, a name, three nullable doubles, many strings and a
 * nullable int, each behind a pass-through property with no validation. It is [Serializable], so
 * its private fields are what runtime serialization writes, and renaming or retyping one changes
 * stored or transmitted data.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 诊疗项目对应的收费项目及医保信息
    /// </summary>
    [Serializable]
    public class Bm_ybsfxmExtDTO
    {
        private int? zlxmid;
        /// <summary>
        /// Sfxmid is a long? while Zlxmid is an int?, so the two ids have different ranges.
        /// </summary>
        private long? sfxmid;
        private string xmmc00;
        /// <summary>
        /// Xmje00, Sfcs00 and Zfbl00 are double?, which is binary floating point. A value such as
        /// 0.1 is not held exactly, so sums of these can differ in the last digits from decimal
        /// arithmetic.
        /// </summary>
        private double? xmje00;
        private double? sfcs00;
        private string xmdw00;
        private double? zfbl00;
        /// <summary>
        /// Zfbl00str is a separate string that the class never derives from Zfbl00, so the two can
        /// disagree unless the caller sets both.
        /// </summary>
        private string zfbl00str;
        private string bz0000;
        private string yblb00;
        private string yblbmc;
        private string ybxmbh;
        private string gjbm00;
        private string bkeh83;
        private string gjbzmc;
        private string ybbrlb;
        private string ybzxlb;
        /// <summary>
        /// Fbbh00 is an int?, so null marks an unset value, distinct from 0.
        /// </summary>
        private int? fbbh00;

        public int? Zlxmid
        {
            get { return zlxmid; }
            set { zlxmid = value; }
        }

        public long? Sfxmid
        {
            get { return sfxmid; }
            set { sfxmid = value; }
        }

        public string Xmmc00
        {
            get { return xmmc00; }
            set { xmmc00 = value; }
        }

        public double? Xmje00
        {
            get { return xmje00; }
            set { xmje00 = value; }
        }

        public double? Sfcs00
        {
            get { return sfcs00; }
            set { sfcs00 = value; }
        }

        public string Xmdw00
        {
            get { return xmdw00; }
            set { xmdw00 = value; }
        }

        public double? Zfbl00
        {
            get { return zfbl00; }
            set { zfbl00 = value; }
        }

        public string Zfbl00str
        {
            get { return zfbl00str; }
            set { zfbl00str = value; }
        }

        public string Bz0000
        {
            get { return bz0000; }
            set { bz0000 = value; }
        }

        public string Yblb00
        {
            get { return yblb00; }
            set { yblb00 = value; }
        }

        public string Yblbmc
        {
            get { return yblbmc; }
            set { yblbmc = value; }
        }

        public string Ybxmbh
        {
            get { return ybxmbh; }
            set { ybxmbh = value; }
        }

        public string Gjbm00
        {
            get { return gjbm00; }
            set { gjbm00 = value; }
        }

        public string Bkeh83
        {
            get { return bkeh83; }
            set { bkeh83 = value; }
        }

        public string Gjbzmc
        {
            get { return gjbzmc; }
            set { gjbzmc = value; }
        }

        public string Ybbrlb
        {
            get { return ybbrlb; }
            set { ybbrlb = value; }
        }

        public string Ybzxlb
        {
            get { return ybzxlb; }
            set { ybzxlb = value; }
        }

        public int? Fbbh00
        {
            get { return fbbh00; }
            set { fbbh00 = value; }
        }
    }
}
