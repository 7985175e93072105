/*
 * Holds six values, three strings and three int? fields, each in a private field behind a plain
 * get/set property with no checks.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 病历元素分类
    /// </summary>
    [Serializable]
    public class Ys_blyslbExtDTO
    {
        /// <summary>
        /// Mblbid, Mblbbh, Mblbmc, Mbgs00 and Symbys match fields in Ys_mzblmblbExtDTO by name and
        /// type, so they copy across directly.
        /// </summary>
        private int? mblbid;
        private string mblbbh;
        private string mblbmc;
        private string mbgs00;
        /// <summary>
        /// Symbys and Symbks are separate int? fields, and either may be null independently of the
        /// other.
        /// </summary>
        private int? symbys;
        private int? symbks;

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

        public int? Symbks
        {
            get { return symbks; }
            set { symbks = value; }
        }
    }
}
