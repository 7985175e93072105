/*
 * Holds one row of fourteen values: eight strings, four nullable ints, a nullable long and a
 * nullable double, each passed through a plain property. Cfzje0 is stored as set and is not
 * computed from any other member here. Keeping it consistent with related data is therefore the
 * caller's job.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 门诊处方：流水号、总金额、录入时间、药房、药品大类与草药帖数
    /// </summary>
    [Serializable]
    public class Ys_cfxxb0DTO
    {
        private string cflsh0;
        /// <summary>
        /// Nullable, so a missing total reads null rather than 0.0.
        /// </summary>
        private double? cfzje0;
        /// <summary>
        /// Srrq00 and Srsj00 are separate strings; nothing here combines or parses them.
        /// </summary>
        private string srrq00;
        private string srsj00;
        /// <summary>
        /// Typed int?, the same as Yfbmbh in LyyfbmDTO, so a value found there can be assigned here
        /// directly. Yfbmmc alongside is a separate string and is not derived from it.
        /// </summary>
        private int? yfbmbh;
        private string yfbmmc;
        private string ypczfl;
        private string ypdlbh;
        private int? zymrcs;
        private int? zyts00;
        /// <summary>
        /// Brid00 (long?), Brxm00 and Ghh000 (strings) have the same types as in Vw_ys_brxxb0DTO,
        /// so all three copy over one to one.
        /// </summary>
        private long? brid00;
        private string brxm00;
        private string ghh000;
        private int? ghks00;

        public string Cflsh0
        {
            get { return cflsh0; }
            set { cflsh0 = value; }
        }

        public double? Cfzje0
        {
            get { return cfzje0; }
            set { cfzje0 = value; }
        }

        public string Srrq00
        {
            get { return srrq00; }
            set { srrq00 = value; }
        }

        public string Srsj00
        {
            get { return srsj00; }
            set { srsj00 = value; }
        }

        public int? Yfbmbh
        {
            get { return yfbmbh; }
            set { yfbmbh = value; }
        }

        public string Yfbmmc
        {
            get { return yfbmmc; }
            set { yfbmmc = value; }
        }

        public string Ypczfl
        {
            get { return ypczfl; }
            set { ypczfl = value; }
        }

        public string Ypdlbh
        {
            get { return ypdlbh; }
            set { ypdlbh = value; }
        }

        public int? Zymrcs
        {
            get { return zymrcs; }
            set { zymrcs = value; }
        }

        public int? Zyts00
        {
            get { return zyts00; }
            set { zyts00 = value; }
        }

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }

        public string Brxm00
        {
            get { return brxm00; }
            set { brxm00 = value; }
        }

        public string Ghh000
        {
            get { return ghh000; }
            set { ghh000 = value; }
        }

        public int? Ghks00
        {
            get { return ghks00; }
            set { ghks00 = value; }
        }
    }
}
