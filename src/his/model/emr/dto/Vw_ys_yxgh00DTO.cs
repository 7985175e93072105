using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 有效挂号视图（VW_YS_YXGH00）：挂号类别、特殊病种限制、就诊时间与体征
    /// </summary>
    [Serializable]
    public class Vw_ys_yxgh00DTO
    {
        private int? ghlb00;
        private bool sfxz00;
        private string tsbzbh;
        private string jzrq00;
        private string jzsj00;
        private double? ghf000;
        private string tw0000;
        private string ywgm00;
        private int? jzys00;
        private long? ghid00;
        private string jzysxm;
        private string ghlbmc;

        public int? Ghlb00
        {
            get { return ghlb00; }
            set { ghlb00 = value; }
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

        public string Jzrq00
        {
            get { return jzrq00; }
            set { jzrq00 = value; }
        }

        public string Jzsj00
        {
            get { return jzsj00; }
            set { jzsj00 = value; }
        }

        public double? Ghf000
        {
            get { return ghf000; }
            set { ghf000 = value; }
        }

        public string Tw0000
        {
            get { return tw0000; }
            set { tw0000 = value; }
        }

        public string Ywgm00
        {
            get { return ywgm00; }
            set { ywgm00 = value; }
        }

        public int? Jzys00
        {
            get { return jzys00; }
            set { jzys00 = value; }
        }

        public long? Ghid00
        {
            get { return ghid00; }
            set { ghid00 = value; }
        }

        public string Jzysxm
        {
            get { return jzysxm; }
            set { jzysxm = value; }
        }

        public string Ghlbmc
        {
            get { return ghlbmc; }
            set { ghlbmc = value; }
        }
    }
}
