/*
 * Carries eight values of one report, seven strings and a long?, each passed through without
 * checks.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 外院检验报告（检查检验互认平台）
    /// </summary>
    [Serializable]
    public class Vw_jy_yw0000ExtDTO
    {
        /// <summary>
        /// Sqrq00 is a string, not a DateTime, so its format is whatever the source supplies.
        /// </summary>
        private string sqrq00;
        private string zlxmjc;
        private string sectionNo;
        private long? zyghid;
        /// <summary>
        /// OrgCode and Jgmc00 are separate strings, and nothing here keeps them consistent with
        /// each other.
        /// </summary>
        private string orgCode;
        /// <summary>
        /// PdfUrl is stored as a plain string; this class neither validates it as a URI nor fetches
        /// it.
        /// </summary>
        private string pdfUrl;
        private string jgmc00;
        private string brzjlx;

        public string Sqrq00
        {
            get { return sqrq00; }
            set { sqrq00 = value; }
        }

        public string Zlxmjc
        {
            get { return zlxmjc; }
            set { zlxmjc = value; }
        }

        public string SectionNo
        {
            get { return sectionNo; }
            set { sectionNo = value; }
        }

        public long? Zyghid
        {
            get { return zyghid; }
            set { zyghid = value; }
        }

        public string OrgCode
        {
            get { return orgCode; }
            set { orgCode = value; }
        }

        public string PdfUrl
        {
            get { return pdfUrl; }
            set { pdfUrl = value; }
        }

        public string Jgmc00
        {
            get { return jgmc00; }
            set { jgmc00 = value; }
        }

        public string Brzjlx
        {
            get { return brzjlx; }
            set { brzjlx = value; }
        }
    }
}
