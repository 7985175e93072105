/*
 * Holds a nullable int identifier and two strings. A new instance starts with all three null.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 检验专业组
    /// </summary>
    [Serializable]
    public class Bm_jyzyzbDTO
    {
        /// <summary>
        /// Null tells an unset value apart from an identifier of 0.
        /// </summary>
        private int? zyzbid;
        private string zyzbmc;
        private string zyztxm;

        public int? Zyzbid
        {
            get { return zyzbid; }
            set { zyzbid = value; }
        }

        public string Zyzbmc
        {
            get { return zyzbmc; }
            set { zyzbmc = value; }
        }

        public string Zyztxm
        {
            get { return zyztxm; }
            set { zyztxm = value; }
        }
    }
}
