/*
 * Holds three strings and a nullable int for one category row, each through a pass-through
 * property.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 医保病人类别
    /// </summary>
    [Serializable]
    public class Bm_ybbrlbDTO
    {
        private string brlbjc;
        private string ybzxlb;
        private string ybbrlb;
        /// <summary>
        /// Has the same name and int? type as Fbbh00 in Vw_ys_brxxb0DTO, where Ybbrlb and Ybzxlb
        /// also appear as strings, so these values copy across one to one.
        /// </summary>
        private int? fbbh00;

        public string Brlbjc
        {
            get { return brlbjc; }
            set { brlbjc = value; }
        }

        public string Ybzxlb
        {
            get { return ybzxlb; }
            set { ybzxlb = value; }
        }

        public string Ybbrlb
        {
            get { return ybbrlb; }
            set { ybbrlb = value; }
        }

        public int? Fbbh00
        {
            get { return fbbh00; }
            set { fbbh00 = value; }
        }
    }
}
