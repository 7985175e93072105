/*
 * Holds a long? Id0000, an int? Lbid00 and two strings, each through a get/set property with no
 * checks.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 图形模板
    /// </summary>
    [Serializable]
    public class Ys_sltmb0ExtDTO
    {
        /// <summary>
        /// This is long? here but int? in Ys_blys00ExtDTO and Ys_ydysj0ExtDTO. Assigning it to
        /// those needs an explicit cast, which wraps above 2147483647, or throws in a checked
        /// context.
        /// </summary>
        private long? id0000;
        private int? lbid00;
        private string mc0000;
        private string bz0000;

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

        public string Bz0000
        {
            get { return bz0000; }
            set { bz0000 = value; }
        }
    }
}
