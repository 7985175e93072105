/*
 * Holds eleven values, eight strings, a long? and two int?, each in a private field behind a
 * get/set property that stores and returns it unchanged. Every field reads as null until assigned.
 */
using System;

namespace com.obvivio.his.model.extdto
{
    /// <summary>
    /// 互认引用（检查检验互认平台的引用结果）
    /// </summary>
    [Serializable]
    public class Wlpt_hryy00ExtDTO
    {
        /// <summary>
        /// Brzjlx, Mzzybz, Bgdh00, Bzxmbh and Zyghid share names and types with fields of
        /// Yj_yw0000ExtDTO, so values copy between the two without conversion.
        /// </summary>
        private string brzjlx;
        private long? zyghid;
        private string mzzybz;
        private string jgbh00;
        private string bgdh00;
        private string lx0000;
        private string bzxmbh;
        /// <summary>
        /// Yyks00 and Yyys00 are int?, so either reads null until assigned.
        /// </summary>
        private int? yyks00;
        private int? yyys00;
        /// <summary>
        /// Yyrq00 and Yysj00 are separate strings, with no parsing or combining here.
        /// </summary>
        private string yyrq00;
        private string yysj00;

        public string Brzjlx
        {
            get { return brzjlx; }
            set { brzjlx = value; }
        }

        public long? Zyghid
        {
            get { return zyghid; }
            set { zyghid = value; }
        }

        public string Mzzybz
        {
            get { return mzzybz; }
            set { mzzybz = value; }
        }

        public string Jgbh00
        {
            get { return jgbh00; }
            set { jgbh00 = value; }
        }

        public string Bgdh00
        {
            get { return bgdh00; }
            set { bgdh00 = value; }
        }

        public string Lx0000
        {
            get { return lx0000; }
            set { lx0000 = value; }
        }

        public string Bzxmbh
        {
            get { return bzxmbh; }
            set { bzxmbh = value; }
        }

        public int? Yyks00
        {
            get { return yyks00; }
            set { yyks00 = value; }
        }

        public int? Yyys00
        {
            get { return yyys00; }
            set { yyys00 = value; }
        }

        public string Yyrq00
        {
            get { return yyrq00; }
            set { yyrq00 = value; }
        }

        public string Yysj00
        {
            get { return yysj00; }
            set { yysj00 = value; }
        }
    }
}
