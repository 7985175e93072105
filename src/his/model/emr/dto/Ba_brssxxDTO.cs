/*
 * Carries one record of three strings and one nullable int. The properties only read and write
 * their backing fields.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人手术信息
    /// </summary>
    [Serializable]
    public class Ba_brssxxDTO
    {
        private string ssm000;
        private string ssmc00;
        /// <summary>
        /// Nullable, so an absent value reads back null rather than 0.
        /// </summary>
        private int? ssdjbh;
        private string sszl00;

        public string Ssm000
        {
            get { return ssm000; }
            set { ssm000 = value; }
        }

        public string Ssmc00
        {
            get { return ssmc00; }
            set { ssmc00 = value; }
        }

        public int? Ssdjbh
        {
            get { return ssdjbh; }
            set { ssdjbh = value; }
        }

        public string Sszl00
        {
            get { return sszl00; }
            set { sszl00 = value; }
        }
    }
}
