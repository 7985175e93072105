/*
 * Holds two int? and two string values, each through a get/set property that applies no checks.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 电子病历部门
    /// </summary>
    [Serializable]
    public class Ys_dzblbmExtDTO
    {
        /// <summary>
        /// Bmbh00 and Bmid00 are separate int? fields, so setting one does not fill the other.
        /// </summary>
        private int? bmbh00;
        private string bh0000;
        private string bmmc00;
        private int? bmid00;

        public int? Bmbh00
        {
            get { return bmbh00; }
            set { bmbh00 = value; }
        }

        public string Bh0000
        {
            get { return bh0000; }
            set { bh0000 = value; }
        }

        public string Bmmc00
        {
            get { return bmmc00; }
            set { bmmc00 = value; }
        }

        public int? Bmid00
        {
            get { return bmid00; }
            set { bmid00 = value; }
        }
    }
}
