using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人信息：病人编号、费别与医保中心类别
    /// </summary>
    [Serializable]
    public class Vw_ys_brxxb0DTO
    {
        private long? brid00;
        private int? fbbh00;
        private string ybzxlb;

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }

        public int? Fbbh00
        {
            get { return fbbh00; }
            set { fbbh00 = value; }
        }

        public string Ybzxlb
        {
            get { return ybzxlb; }
            set { ybzxlb = value; }
        }
    }
}
