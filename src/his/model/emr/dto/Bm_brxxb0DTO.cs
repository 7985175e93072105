using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人基本信息（BM_BRXXB0）
    /// </summary>
    [Serializable]
    public class Bm_brxxb0DTO
    {
        private long? brid00;

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }
    }
}
