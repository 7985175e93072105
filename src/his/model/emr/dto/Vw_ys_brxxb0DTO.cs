using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人信息：病人编号、当前挂号、费别与医保类别
    /// </summary>
    [Serializable]
    public class Vw_ys_brxxb0DTO
    {
        private long? brid00;
        private long? ghid00;
        private int? fbbh00;
        private string ybbrlb;
        private string ybzxlb;

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }

        public long? Ghid00
        {
            get { return ghid00; }
            set { ghid00 = value; }
        }

        public int? Fbbh00
        {
            get { return fbbh00; }
            set { fbbh00 = value; }
        }

        public string Ybbrlb
        {
            get { return ybbrlb; }
            set { ybbrlb = value; }
        }

        public string Ybzxlb
        {
            get { return ybzxlb; }
            set { ybzxlb = value; }
        }
    }
}
