/*
 * Holds one row of six strings with pass-through properties; no code here links them or checks
 * them against each other.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 疾病诊断（ICD10、中医诊断）
    /// </summary>
    [Serializable]
    public class Xt_icd900DTO
    {
        private string jbmc00;
        /// <summary>
        /// A string, so codes that contain letters and dots are stored unchanged.
        /// </summary>
        private string icd900;
        private string pysm00;
        private string wbsm00;
        private string dybzbm;
        /// <summary>
        /// Dybzbm and Dyjbmc are independent strings. Setting Jbmc00 or Icd900 leaves them
        /// untouched, so a caller must fill them separately.
        /// </summary>
        private string dyjbmc;

        public string Jbmc00
        {
            get { return jbmc00; }
            set { jbmc00 = value; }
        }

        public string Icd900
        {
            get { return icd900; }
            set { icd900 = value; }
        }

        public string Pysm00
        {
            get { return pysm00; }
            set { pysm00 = value; }
        }

        public string Wbsm00
        {
            get { return wbsm00; }
            set { wbsm00 = value; }
        }

        public string Dybzbm
        {
            get { return dybzbm; }
            set { dybzbm = value; }
        }

        public string Dyjbmc
        {
            get { return dyjbmc; }
            set { dyjbmc = value; }
        }
    }
}
