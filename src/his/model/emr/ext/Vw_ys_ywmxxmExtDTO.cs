using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 业务明细项目
    /// </summary>
    [Serializable]
    public class Vw_ys_ywmxxmExtDTO
    {
        private long? yjdjh0;
        private int? sjxmid;

        public long? Yjdjh0
        {
            get { return yjdjh0; }
            set { yjdjh0 = value; }
        }

        public int? Sjxmid
        {
            get { return sjxmid; }
            set { sjxmid = value; }
        }
    }
}
