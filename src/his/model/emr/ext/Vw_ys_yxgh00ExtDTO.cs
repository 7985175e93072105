using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 病人有效挂号
    /// </summary>
    [Serializable]
    public class Vw_ys_yxgh00ExtDTO : com.obvivio.his.model.emr.dto.Vw_ys_yxgh00DTO
    {
        private long? brid00;
        private int? type;
        private int? ghks00;
        private int? jzks00;
        private bool? bqyjzhz;
        private string ys_sfyxsykyghh;
        private int? innerType;
        private string ghrqqd;
        private string ghrqzd;
        private string ghh000;
        private string jzksmc;
        private bool sfxz00;
        private string tsbzbh;
        private double? zcfje0;
        private string wlzsgh;

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }

        public int? Type
        {
            get { return type; }
            set { type = value; }
        }

        public int? Ghks00
        {
            get { return ghks00; }
            set { ghks00 = value; }
        }

        public int? Jzks00
        {
            get { return jzks00; }
            set { jzks00 = value; }
        }

        public bool? Bqyjzhz
        {
            get { return bqyjzhz; }
            set { bqyjzhz = value; }
        }

        public string Ys_sfyxsykyghh
        {
            get { return ys_sfyxsykyghh; }
            set { ys_sfyxsykyghh = value; }
        }

        public int? InnerType
        {
            get { return innerType; }
            set { innerType = value; }
        }

        public string Ghrqqd
        {
            get { return ghrqqd; }
            set { ghrqqd = value; }
        }

        public string Ghrqzd
        {
            get { return ghrqzd; }
            set { ghrqzd = value; }
        }

        public string Ghh000
        {
            get { return ghh000; }
            set { ghh000 = value; }
        }

        public string Jzksmc
        {
            get { return jzksmc; }
            set { jzksmc = value; }
        }

        public bool Sfxz00
        {
            get { return sfxz00; }
            set { sfxz00 = value; }
        }

        public string Tsbzbh
        {
            get { return tsbzbh; }
            set { tsbzbh = value; }
        }

        public double? Zcfje0
        {
            get { return zcfje0; }
            set { zcfje0 = value; }
        }

        public string Wlzsgh
        {
            get { return wlzsgh; }
            set { wlzsgh = value; }
        }
    }
}
