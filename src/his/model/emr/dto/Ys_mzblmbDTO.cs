/*
 * Holds eleven values of one row behind pass-through properties. It is marked [Serializable], so
 * runtime serialization writes the private fields by name. Every field starts null, and no setter
 * checks or converts its input.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 门诊病历模板
    /// </summary>
    [Serializable]
    public class Ys_mzblmbDTO
    {
        /// <summary>
        /// Mbid00 is a long? here, while the field of the same name in Ys_pdmb00DTO is an int?, so
        /// values moved between the two must fit in an int.
        /// </summary>
        private long? mbid00;
        private int? mblbid;
        private string mbmc00;
        private string syjbmc;
        private string mbgs00;
        /// <summary>
        /// Symbys and Symbks are nullable ints, so callers can tell an unset value apart from an
        /// explicit 0.
        /// </summary>
        private int? symbys;
        private int? symbks;
        private string dzblbh;
        private string xmbh00;
        /// <summary>
        /// Sfcz00 and Mrbz00 are plain strings, and the class imposes no fixed set of values on
        /// them.
        /// </summary>
        private string sfcz00;
        private string mrbz00;

        public long? Mbid00
        {
            get { return mbid00; }
            set { mbid00 = value; }
        }

        public int? Mblbid
        {
            get { return mblbid; }
            set { mblbid = value; }
        }

        public string Mbmc00
        {
            get { return mbmc00; }
            set { mbmc00 = value; }
        }

        public string Syjbmc
        {
            get { return syjbmc; }
            set { syjbmc = value; }
        }

        public string Mbgs00
        {
            get { return mbgs00; }
            set { mbgs00 = value; }
        }

        public int? Symbys
        {
            get { return symbys; }
            set { symbys = value; }
        }

        public int? Symbks
        {
            get { return symbks; }
            set { symbks = value; }
        }

        public string Dzblbh
        {
            get { return dzblbh; }
            set { dzblbh = value; }
        }

        public string Xmbh00
        {
            get { return xmbh00; }
            set { xmbh00 = value; }
        }

        public string Sfcz00
        {
            get { return sfcz00; }
            set { sfcz00 = value; }
        }

        public string Mrbz00
        {
            get { return mrbz00; }
            set { mrbz00 = value; }
        }
    }
}
