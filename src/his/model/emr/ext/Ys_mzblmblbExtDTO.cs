/*
 * Holds eight values, two int? and six strings, each in a private field behind a get/set property
 * that applies no checks.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 门诊病历模板分类
    /// </summary>
    [Serializable]
    public class Ys_mzblmblbExtDTO
    {
        private int? mblbid;
        private string mblbbh;
        private string mblbmc;
        private string mbgs00;
        /// <summary>
        /// Ys_blyslbExtDTO has a Symbks field, and this class does not, so copying from that class
        /// drops Symbks.
        /// </summary>
        private int? symbys;
        private string dzblbh;
        private string sfgml0;
        /// <summary>
        /// A single string, while Ys_mzblmbExtDTO carries the string Sfcz00s. Nothing here splits
        /// or checks its content.
        /// </summary>
        private string sfcz00;

        public int? Mblbid
        {
            get { return mblbid; }
            set { mblbid = value; }
        }

        public string Mblbbh
        {
            get { return mblbbh; }
            set { mblbbh = value; }
        }

        public string Mblbmc
        {
            get { return mblbmc; }
            set { mblbmc = value; }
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

        public string Dzblbh
        {
            get { return dzblbh; }
            set { dzblbh = value; }
        }

        public string Sfgml0
        {
            get { return sfgml0; }
            set { sfgml0 = value; }
        }

        public string Sfcz00
        {
            get { return sfcz00; }
            set { sfcz00 = value; }
        }
    }
}
