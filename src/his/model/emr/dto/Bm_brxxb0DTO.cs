/*
 * Holds a nullable long identifier and six strings for one record. The properties pass values
 * straight through to the private fields.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人基本信息（BM_BRXXB0）
    /// </summary>
    [Serializable]
    public class Bm_brxxb0DTO
    {
        /// <summary>
        /// Typed long?, as Brid00 is in the other holders of this document, so values can be copied
        /// between them without conversion.
        /// </summary>
        private long? brid00;
        private string brdh00;
        private string brlxdz;
        private string brlxdh;
        private string brzjbh;
        private string brzjlx;
        /// <summary>
        /// A string, not a DateTime, so no date parsing happens on set or get.
        /// </summary>
        private string brcsrq;

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }

        public string Brdh00
        {
            get { return brdh00; }
            set { brdh00 = value; }
        }

        public string Brlxdz
        {
            get { return brlxdz; }
            set { brlxdz = value; }
        }

        public string Brlxdh
        {
            get { return brlxdh; }
            set { brlxdh = value; }
        }

        public string Brzjbh
        {
            get { return brzjbh; }
            set { brzjbh = value; }
        }

        public string Brzjlx
        {
            get { return brzjlx; }
            set { brzjlx = value; }
        }

        public string Brcsrq
        {
            get { return brcsrq; }
            set { brcsrq = value; }
        }
    }
}
