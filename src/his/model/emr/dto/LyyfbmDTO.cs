/*
 * Holds two nullable ints and two strings for one row, each stored as given.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 领药药房
    /// </summary>
    [Serializable]
    public class LyyfbmDTO
    {
        private int? slbmbh;
        private int? yfbmbh;
        private string yplbbh;
        /// <summary>
        /// A string, while Slbmbh and Yfbmbh are int?, so a value such as "007" keeps its leading
        /// zeros here.
        /// </summary>
        private string yyid00;

        public int? Slbmbh
        {
            get { return slbmbh; }
            set { slbmbh = value; }
        }

        public int? Yfbmbh
        {
            get { return yfbmbh; }
            set { yfbmbh = value; }
        }

        public string Yplbbh
        {
            get { return yplbbh; }
            set { yplbbh = value; }
        }

        public string Yyid00
        {
            get { return yyid00; }
            set { yyid00 = value; }
        }
    }
}
