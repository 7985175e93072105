/*
 * Holds five values of one entry, with its content kept as raw bytes next to nullable numeric and
 * string fields, all passed through unchanged.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 知识库
    /// </summary>
    [Serializable]
    public class Ys_zsk000DTO
    {
        private long? id0000;
        private int? lbid00;
        private string mc0000;
        private string pysm00;
        private byte[] zsnr00;

        public long? Id0000
        {
            get { return id0000; }
            set { id0000 = value; }
        }

        public int? Lbid00
        {
            get { return lbid00; }
            set { lbid00 = value; }
        }

        public string Mc0000
        {
            get { return mc0000; }
            set { mc0000 = value; }
        }

        public string Pysm00
        {
            get { return pysm00; }
            set { pysm00 = value; }
        }

        /// <summary>
        /// The getter returns the same array the setter stored and makes no copy, so changing its
        /// bytes also changes this object's content.
        /// </summary>
        public byte[] Zsnr00
        {
            get { return zsnr00; }
            set { zsnr00 = value; }
        }
    }
}
