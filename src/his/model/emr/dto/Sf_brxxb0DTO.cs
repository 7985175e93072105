/*
 * Holds three query values: a nullable long, a nullable int and a string. Any value left unset
 * reads back as null.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人首次挂号查询参数
    /// </summary>
    [Serializable]
    public class Sf_brxxb0DTO
    {
        private long? brid00;
        private int? jzks00;
        /// <summary>
        /// A string, matching Ghh000 in the other holders here.
        /// </summary>
        private string ghh000;

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }

        public int? Jzks00
        {
            get { return jzks00; }
            set { jzks00 = value; }
        }

        public string Ghh000
        {
            get { return ghh000; }
            set { ghh000 = value; }
        }
    }
}
