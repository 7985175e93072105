using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 病人信息（按病人编号、卡号或身份证号查询）
    /// </summary>
    [Serializable]
    public class Vw_ys_brxxb0ExtDTO : com.obvivio.his.model.emr.dto.Vw_ys_brxxb0DTO
    {
        private string ickh00;
        private string brxm00;
        private string brlxdh;
        private long? ghid00;
        private string ghh000;
        private string ybkh00;
        private double? brye00;
        private string wdwys0;
        private string ip0000;
        private string kmh000;
        private decimal? kyje00;
        private string fbxx00;

        public string Ickh00
        {
            get { return ickh00; }
            set { ickh00 = value; }
        }

        public string Brxm00
        {
            get { return brxm00; }
            set { brxm00 = value; }
        }

        public long? Ghid00
        {
            get { return ghid00; }
            set { ghid00 = value; }
        }

        public string Ghh000
        {
            get { return ghh000; }
            set { ghh000 = value; }
        }

        public string Kmh000
        {
            get { return kmh000; }
            set { kmh000 = value; }
        }

        public decimal? Kyje00
        {
            get { return kyje00; }
            set { kyje00 = value; }
        }

        public string Ybkh00
        {
            get { return ybkh00; }
            set { ybkh00 = value; }
        }

        public double? Brye00
        {
            get { return brye00; }
            set { brye00 = value; }
        }

        public string Wdwys0
        {
            get { return wdwys0; }
            set { wdwys0 = value; }
        }

        public string Ip0000
        {
            get { return ip0000; }
            set { ip0000 = value; }
        }

        public string Brlxdh
        {
            get { return brlxdh; }
            set { brlxdh = value; }
        }

        public string Fbxx00
        {
            get { return fbxx00; }
            set { fbxx00 = value; }
        }
    }
}
