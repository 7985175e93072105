/*
 * Wraps a single long? Brid00; a new instance reads null until the value is set.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人医保类别
    /// </summary>
    [Serializable]
    public class Vw_bm_brxxb0DTO
    {
        private long? brid00;

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }
    }
}
