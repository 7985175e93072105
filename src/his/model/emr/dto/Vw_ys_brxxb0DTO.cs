using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人信息视图
    /// </summary>
    [Serializable]
    public class Vw_ys_brxxb0DTO
    {
        private string brnl00;
        private int? fbbh00;
        private string ybzxlb;
        private string ybbrlb;

        public string Brnl00
        {
            get { return brnl00; }
            set { brnl00 = value; }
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

        public string Ybbrlb
        {
            get { return ybbrlb; }
            set { ybbrlb = value; }
        }
    }
}
