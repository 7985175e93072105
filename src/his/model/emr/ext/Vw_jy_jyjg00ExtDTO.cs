/*
 * Holds five strings for one result line, all stored as given.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 外院检验结果明细（检查检验互认平台）
    /// </summary>
    [Serializable]
    public class Vw_jy_jyjg00ExtDTO
    {
        private string zwmc00;
        /// <summary>
        /// Jyjg00 is a string, not a number, so it can hold non-numeric text, and any numeric use
        /// needs parsing by the caller.
        /// </summary>
        private string jyjg00;
        private string jgdw00;
        /// <summary>
        /// Ckfw00 is also free text; this class does not parse it or compare it with Jyjg00.
        /// </summary>
        private string ckfw00;
        private string bzbm00;

        public string Zwmc00
        {
            get { return zwmc00; }
            set { zwmc00 = value; }
        }

        public string Jyjg00
        {
            get { return jyjg00; }
            set { jyjg00 = value; }
        }

        public string Jgdw00
        {
            get { return jgdw00; }
            set { jgdw00 = value; }
        }

        public string Ckfw00
        {
            get { return ckfw00; }
            set { ckfw00 = value; }
        }

        public string Bzbm00
        {
            get { return bzbm00; }
            set { bzbm00 = value; }
        }
    }
}
