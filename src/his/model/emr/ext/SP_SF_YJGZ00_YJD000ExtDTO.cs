/*
 * Holds a long?, a double? and an int?; each is null until set and is passed through without
 * validation or rounding.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 医技单退费确认单
    /// </summary>
    [Serializable]
    public class SP_SF_YJGZ00_YJD000ExtDTO
    {
        private long? cxdjh0;
        /// <summary>
        /// Zje000 is binary floating point, so decimal fractions are not held exactly.
        /// </summary>
        private double? zje000;
        private int? czy000;

        public long? Cxdjh0
        {
            get { return cxdjh0; }
            set { cxdjh0 = value; }
        }

        public double? Zje000
        {
            get { return zje000; }
            set { zje000 = value; }
        }

        public int? Czy000
        {
            get { return czy000; }
            set { czy000 = value; }
        }
    }
}
