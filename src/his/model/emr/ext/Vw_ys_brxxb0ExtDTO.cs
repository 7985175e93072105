using System;
using com.obvivio.his.model.emr.dto;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 病人信息（按病人编号、卡号或身份证号查询）
    /// </summary>
    [Serializable]
    public class Vw_ys_brxxb0ExtDTO : Vw_ys_brxxb0DTO
    {
        private string ickh00;
        private string brxm00;
        private string brxb00;
        private int? brnl00;
        private string brzjbh;
        private string kmh000;
        private decimal? kyje00;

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

        public string Brxb00
        {
            get { return brxb00; }
            set { brxb00 = value; }
        }

        public int? Brnl00
        {
            get { return brnl00; }
            set { brnl00 = value; }
        }

        public string Brzjbh
        {
            get { return brzjbh; }
            set { brzjbh = value; }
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
    }
}
