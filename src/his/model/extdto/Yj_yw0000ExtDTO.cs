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

        /// <summary>
        /// 医技单据号（复制、引用历史项目的单据号串）、挂号、开单医生与科室、操作员
        /// </summary>
        private long? yjdjh0;
        private string yjdjh0s;
        private long? zyghid;
        private int? kdys00;
        private int? kdksbh;
        private int? czy000;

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

        public long? Zyghid
        {
            get { return zyghid; }
            set { zyghid = value; }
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

        public int? Czy000
        {
            get { return czy000; }
            set { czy000 = value; }
        }
    }
}
