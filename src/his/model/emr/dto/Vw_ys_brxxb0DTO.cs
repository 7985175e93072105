using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 病人信息视图
    /// </summary>
    [Serializable]
    public class Vw_ys_brxxb0DTO
    {
        private long? brid00;

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }
    }
}
