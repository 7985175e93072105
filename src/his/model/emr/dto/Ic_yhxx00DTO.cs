/*
 * Holds one card record made of five strings and three nullable numbers, each read and written
 * through a plain property.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// IC 卡用户信息（IC_YHXX00）
    /// </summary>
    [Serializable]
    public class Ic_yhxx00DTO
    {
        private string ickh00;
        private string icknbh;
        private string zt0000;
        private string kmh000;
        private string kldh00;
        /// <summary>
        /// A long? rather than an int?, so values above 2,147,483,647 fit here.
        /// </summary>
        private long? sfdm00;
        /// <summary>
        /// Typed int? as Ygbh00 is in the other holders, and Brid00 below is long? as elsewhere, so
        /// both copy across without conversion.
        /// </summary>
        private int? ygbh00;
        /// <summary>
        /// Both Ygbh00 and Brid00 are nullable, so a record can carry either, both or neither;
        /// nothing here forces exactly one.
        /// </summary>
        private long? brid00;

        public string Ickh00
        {
            get { return ickh00; }
            set { ickh00 = value; }
        }

        public string Icknbh
        {
            get { return icknbh; }
            set { icknbh = value; }
        }

        public string Zt0000
        {
            get { return zt0000; }
            set { zt0000 = value; }
        }

        public string Kmh000
        {
            get { return kmh000; }
            set { kmh000 = value; }
        }

        public string Kldh00
        {
            get { return kldh00; }
            set { kldh00 = value; }
        }

        public long? Sfdm00
        {
            get { return sfdm00; }
            set { sfdm00 = value; }
        }

        public int? Ygbh00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }
    }
}
