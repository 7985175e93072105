/*
 * Holds five values for one row, each in a private field behind a get/set property with no checks.
 * Each numeric field is nullable and reads as null until assigned.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 检验申请的收费明细
    /// </summary>
    [Serializable]
    public class Vw_ys_ywmxxmExtDTO
    {
        private long? yjdjh0;
        private int? sjxmid;
        private string xmmc00;
        /// <summary>
        /// Arithmetic on these double? fields is lifted: an unset operand makes the result null, so
        /// 3.0 * null gives null rather than 0.
        /// </summary>
        private double? sl0000;
        private double? dj0000;

        public long? Yjdjh0
        {
            get { return yjdjh0; }
            set { yjdjh0 = value; }
        }

        public int? Sjxmid
        {
            get { return sjxmid; }
            set { sjxmid = value; }
        }

        public string Xmmc00
        {
            get { return xmmc00; }
            set { xmmc00 = value; }
        }

        public double? Sl0000
        {
            get { return sl0000; }
            set { sl0000 = value; }
        }

        public double? Dj0000
        {
            get { return dj0000; }
            set { dj0000 = value; }
        }
    }
}
