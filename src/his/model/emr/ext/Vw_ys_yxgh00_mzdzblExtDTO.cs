using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 就诊挂号信息
    /// </summary>
    [Serializable]
    public class Vw_ys_yxgh00_mzdzblExtDTO
    {
    }
}
