/*
 * Wraps a single long? Ghid00, the same type as Ghid00 in Vw_ys_yxgh00DTO.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人首诊诊断
    /// </summary>
    [Serializable]
    public class Ys_brzdxxDTO
    {
        private long? ghid00;

        public long? Ghid00
        {
            get { return ghid00; }
            set { ghid00 = value; }
        }
    }
}
