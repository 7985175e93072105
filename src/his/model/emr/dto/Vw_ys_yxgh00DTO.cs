using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 有效挂号视图
    /// </summary>
    [Serializable]
    public class Vw_ys_yxgh00DTO
    {
        private int? ghlb00;

        public int? Ghlb00
        {
            get { return ghlb00; }
            set { ghlb00 = value; }
        }
    }
}
