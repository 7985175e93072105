using System;

namespace com.obvivio.his.model.extdto
{
    /// <summary>
    /// 医技业务（检查报告）
    /// </summary>
    [Serializable]
    public class Yj_yw0000ExtDTO
    {
        private string zlxmjc;
        private string bmmc00;
        private string kdysxm;
        private string kdrq00;
        private string zxrq00;
        private string xmztmc;
        private string bgurl0;
        private string yxurl0;
        private long? brid00;
        private string bz0000;
        private string wzbg00;
        private string txll00;
        private string brxxstr;
        private string mzzybz;
        private long? yjdjh0;
        private string yjdjh0s;
        private int? czy000;
        private int? czyks0;
        private long? cxdjh0;
        private double? zje000;
        private int? popflag2;
        private long? bbid00;
        private int? zlxmid;
        private long? ghid00;
        private long? zyghid;
        private int? yjcxjj;
        private double? sl0000;
        private int? kdys00;
        private int? kdksbh;
        private int? ysszks;
        private int? yjksbh;
        private string jzbz00;
        private string yjlrbz;
        private string fjdjbz;

        public string Zlxmjc
        {
            get { return zlxmjc; }
            set { zlxmjc = value; }
        }

        public string Bmmc00
        {
            get { return bmmc00; }
            set { bmmc00 = value; }
        }

        public string Kdysxm
        {
            get { return kdysxm; }
            set { kdysxm = value; }
        }

        public string Kdrq00
        {
            get { return kdrq00; }
            set { kdrq00 = value; }
        }

        public string Zxrq00
        {
            get { return zxrq00; }
            set { zxrq00 = value; }
        }

        public string Xmztmc
        {
            get { return xmztmc; }
            set { xmztmc = value; }
        }

        public string Bgurl0
        {
            get { return bgurl0; }
            set { bgurl0 = value; }
        }

        public string Yxurl0
        {
            get { return yxurl0; }
            set { yxurl0 = value; }
        }

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }

        public string Bz0000
        {
            get { return bz0000; }
            set { bz0000 = value; }
        }

        public string Wzbg00
        {
            get { return wzbg00; }
            set { wzbg00 = value; }
        }

        public string Txll00
        {
            get { return txll00; }
            set { txll00 = value; }
        }

        public string Brxxstr
        {
            get { return brxxstr; }
            set { brxxstr = value; }
        }

        public string Mzzybz
        {
            get { return mzzybz; }
            set { mzzybz = value; }
        }

        public long? Yjdjh0
        {
            get { return yjdjh0; }
            set { yjdjh0 = value; }
        }

        public string Yjdjh0s
        {
            get { return yjdjh0s; }
            set { yjdjh0s = value; }
        }

        public int? Czy000
        {
            get { return czy000; }
            set { czy000 = value; }
        }

        public int? Czyks0
        {
            get { return czyks0; }
            set { czyks0 = value; }
        }

        public long? Cxdjh0
        {
            get { return cxdjh0; }
            set { cxdjh0 = value; }
        }

        public double? Zje000
        {
            get { return zje000; }
            set { zje000 = value; }
        }

        public int? Popflag2
        {
            get { return popflag2; }
            set { popflag2 = value; }
        }

        public long? Bbid00
        {
            get { return bbid00; }
            set { bbid00 = value; }
        }

        public int? Zlxmid
        {
            get { return zlxmid; }
            set { zlxmid = value; }
        }

        public long? Ghid00
        {
            get { return ghid00; }
            set { ghid00 = value; }
        }

        public long? Zyghid
        {
            get { return zyghid; }
            set { zyghid = value; }
        }

        public int? Yjcxjj
        {
            get { return yjcxjj; }
            set { yjcxjj = value; }
        }

        public double? Sl0000
        {
            get { return sl0000; }
            set { sl0000 = value; }
        }

        public int? Kdys00
        {
            get { return kdys00; }
            set { kdys00 = value; }
        }

        public int? Kdksbh
        {
            get { return kdksbh; }
            set { kdksbh = value; }
        }

        public int? Ysszks
        {
            get { return ysszks; }
            set { ysszks = value; }
        }

        public int? Yjksbh
        {
            get { return yjksbh; }
            set { yjksbh = value; }
        }

        public string Jzbz00
        {
            get { return jzbz00; }
            set { jzbz00 = value; }
        }

        public string Yjlrbz
        {
            get { return yjlrbz; }
            set { yjlrbz = value; }
        }

        public string Fjdjbz
        {
            get { return fjdjbz; }
            set { fjdjbz = value; }
        }
    }
}
