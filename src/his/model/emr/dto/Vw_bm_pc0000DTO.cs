/*
 * Wraps one int? identifier that is null until set, so 0 remains a distinct valid value.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 频次
    /// </summary>
    [Serializable]
    public class Vw_bm_pc0000DTO
    {
        private int? pcid00;

        public int? Pcid00
        {
            get { return pcid00; }
            set { pcid00 = value; }
        }
    }
}
