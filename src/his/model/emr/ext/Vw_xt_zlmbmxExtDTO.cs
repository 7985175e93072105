/*
 * Pairs two int? values that stay null until set; Zxsl00 has no check against zero or negative
 * numbers.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 诊疗模板明细
    /// </summary>
    [Serializable]
    public class Vw_xt_zlmbmxExtDTO
    {
        private int? mxid00;
        private int? zxsl00;

        public int? Mxid00
        {
            get { return mxid00; }
            set { mxid00 = value; }
        }

        public int? Zxsl00
        {
            get { return zxsl00; }
            set { zxsl00 = value; }
        }
    }
}
