/*
 * Holds nine query values, seven strings and two int?, each behind a get/set property that stores
 * and returns the value unchanged. Vw_ys_ybfyyzExtDTO derives from this class, so fields added,
 * removed or renamed here also change that subclass and its serialized form.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 按费别计价的检验项目查询条件
    /// </summary>
    [Serializable]
    public class Vw_ys_fbfyyzExtDTO
    {
        private string pysm00;
        private string wbsm00;
        private string zlxmbh;
        private string zlxmjc;
        private int? zyzbid;
        /// <summary>
        /// This field is int?, while Vw_ys_bmbm_zlzd_mzdzblExtDTO holds a string Lbbh00s, so values
        /// moved between the two must be converted.
        /// </summary>
        private int? lbbh00;
        private string bh0000;
        private string cybh00;
        private string cybz00;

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

        public string Zlxmbh
        {
            get { return zlxmbh; }
            set { zlxmbh = value; }
        }

        public string Zlxmjc
        {
            get { return zlxmjc; }
            set { zlxmjc = value; }
        }

        public int? Zyzbid
        {
            get { return zyzbid; }
            set { zyzbid = value; }
        }

        public int? Lbbh00
        {
            get { return lbbh00; }
            set { lbbh00 = value; }
        }

        public string Bh0000
        {
            get { return bh0000; }
            set { bh0000 = value; }
        }

        public string Cybh00
        {
            get { return cybh00; }
            set { cybh00 = value; }
        }

        public string Cybz00
        {
            get { return cybz00; }
            set { cybz00 = value; }
        }
    }
}
