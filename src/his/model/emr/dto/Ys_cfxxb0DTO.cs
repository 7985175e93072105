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
        private double? cfzje0;
        private string srrq00;
        private string srsj00;
        private int? yfbmbh;
        private string yfbmmc;
        private string ypczfl;
        private string ypdlbh;
        private int? zymrcs;
        private int? zyts00;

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
    }
}
