/*
 * Carries three strings and two int? fields, all stored exactly as set.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 病人账户
    /// </summary>
    [Serializable]
    public class Sf_brzhxxExtDTO
    {
        /// <summary>
        /// Ghh000 is a string here, as in Ys_ksssq0DTO, so values can be copied between the two
        /// without conversion.
        /// </summary>
        private string ghh000;
        private string wdwbh0;
        /// <summary>
        /// Czy000 has the same int? type as in SP_SF_YJGZ00_YJD000ExtDTO.
        /// </summary>
        private int? czy000;
        private int? czyks0;
        private string yyid00;

        public string Ghh000
        {
            get { return ghh000; }
            set { ghh000 = value; }
        }

        public string Wdwbh0
        {
            get { return wdwbh0; }
            set { wdwbh0 = value; }
        }

        public int? Czy000
        {
            get { return czy000; }
            set { czy000 = value; }
        }

        public int? Czyks0
        {
            get { return czyks0; }
            set { czyks0 = value; }
        }

        public string Yyid00
        {
            get { return yyid00; }
            set { yyid00 = value; }
        }
    }
}
