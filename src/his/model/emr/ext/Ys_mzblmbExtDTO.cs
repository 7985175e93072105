/*
 * Extends the base Ys_mzblmbDTO with two bool switches and one string, each passed through a
 * get/set property.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 门诊病历模板查询（是否带病历内容、检查作废模板、多个状态）
    /// </summary>
    [Serializable]
    public class Ys_mzblmbExtDTO : com.obvivio.his.model.emr.dto.Ys_mzblmbDTO
    {
        /// <summary>
        /// Both switches are plain bools, so they are false unless a caller sets them.
        /// </summary>
        private bool containBlnr;
        private bool checkZflmb;
        private string sfcz00s;

        public bool ContainBlnr
        {
            get { return containBlnr; }
            set { containBlnr = value; }
        }

        public bool CheckZflmb
        {
            get { return checkZflmb; }
            set { checkZflmb = value; }
        }

        public string Sfcz00s
        {
            get { return sfcz00s; }
            set { sfcz00s = value; }
        }
    }
}
