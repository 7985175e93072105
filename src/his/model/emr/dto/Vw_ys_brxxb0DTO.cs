using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人信息视图（VW_YS_BRXXB0）：费别、医保类别与病人资料
    /// </summary>
    [Serializable]
    public class Vw_ys_brxxb0DTO
    {
        private long? brid00;
        private int? fbbh00;
        private string ybbrlb;
        private string ybzxlb;
        private string sfxnh0;
        private string ghh000;
        private long? ghid00;
        private string brcsrq;
        private string brdh00;
        private string brhyzk;
        private string brlxdz;
        private string brmz00;
        private string brtz00;
        private string brzy00;
        private string jg0000;
        private string brnl00;
        private string brxb00;
        private string brzjbh;
        private string mrn000;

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

        public string Sfxnh0
        {
            get { return sfxnh0; }
            set { sfxnh0 = value; }
        }

        public string Ghh000
        {
            get { return ghh000; }
            set { ghh000 = value; }
        }

        public long? Ghid00
        {
            get { return ghid00; }
            set { ghid00 = value; }
        }

        public string Brcsrq
        {
            get { return brcsrq; }
            set { brcsrq = value; }
        }

        public string Brdh00
        {
            get { return brdh00; }
            set { brdh00 = value; }
        }

        public string Brhyzk
        {
            get { return brhyzk; }
            set { brhyzk = value; }
        }

        public string Brlxdz
        {
            get { return brlxdz; }
            set { brlxdz = value; }
        }

        public string Brmz00
        {
            get { return brmz00; }
            set { brmz00 = value; }
        }

        public string Brtz00
        {
            get { return brtz00; }
            set { brtz00 = value; }
        }

        public string Brzy00
        {
            get { return brzy00; }
            set { brzy00 = value; }
        }

        public string Jg0000
        {
            get { return jg0000; }
            set { jg0000 = value; }
        }

        public string Brnl00
        {
            get { return brnl00; }
            set { brnl00 = value; }
        }

        public string Brxb00
        {
            get { return brxb00; }
            set { brxb00 = value; }
        }

        public string Brzjbh
        {
            get { return brzjbh; }
            set { brzjbh = value; }
        }

        public string Mrn000
        {
            get { return mrn000; }
            set { mrn000 = value; }
        }
    }
}
