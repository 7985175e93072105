/*
 * Holds four values, two int? and two strings, each stored and returned unchanged by a get/set
 * property. Nothing here links Mblbid to any other object.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 病历元素
    /// </summary>
    [Serializable]
    public class Ys_blys00ExtDTO
    {
        private int? id0000;
        /// <summary>
        /// Same name and int? type as Mblbid in Ys_blyslbExtDTO and Ys_mzblmblbExtDTO, so the value
        /// can be copied across without conversion.
        /// </summary>
        private int? mblbid;
        private string yslx00;
        private string ysmc00;

        public int? Id0000
        {
            get { return id0000; }
            set { id0000 = value; }
        }

        public int? Mblbid
        {
            get { return mblbid; }
            set { mblbid = value; }
        }

        public string Yslx00
        {
            get { return yslx00; }
            set { yslx00 = value; }
        }

        public string Ysmc00
        {
            get { return ysmc00; }
            set { ysmc00 = value; }
        }
    }
}
