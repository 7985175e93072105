/*
 * Carries eight values of one category row; each is stored as given behind a pass-through property
 * and is null until set.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 排队模板分类
    /// </summary>
    [Serializable]
    public class Ys_pdmblbDTO
    {
        private int? mblbid;
        private string mblbbh;
        private string mblbmc;
        /// <summary>
        /// Mbgs00, Symbys and Dzblbh use the same names and types as the matching fields in
        /// Ys_mzblmbDTO.
        /// </summary>
        private string mbgs00;
        private int? symbys;
        private string dzblbh;
        /// <summary>
        /// Pdlb00 matches the int? key of Ys_pdlb00DTO in name and type, so that key can be copied
        /// across directly.
        /// </summary>
        private int? pdlb00;
        /// <summary>
        /// Sfgml0 is a free string; no set of allowed values is enforced here.
        /// </summary>
        private string sfgml0;

        public int? Mblbid
        {
            get { return mblbid; }
            set { mblbid = value; }
        }

        public string Mblbbh
        {
            get { return mblbbh; }
            set { mblbbh = value; }
        }

        public string Mblbmc
        {
            get { return mblbmc; }
            set { mblbmc = value; }
        }

        public string Mbgs00
        {
            get { return mbgs00; }
            set { mbgs00 = value; }
        }

        public int? Symbys
        {
            get { return symbys; }
            set { symbys = value; }
        }

        public string Dzblbh
        {
            get { return dzblbh; }
            set { dzblbh = value; }
        }

        public int? Pdlb00
        {
            get { return pdlb00; }
            set { pdlb00 = value; }
        }

        public string Sfgml0
        {
            get { return sfgml0; }
            set { sfgml0 = value; }
        }
    }
}
