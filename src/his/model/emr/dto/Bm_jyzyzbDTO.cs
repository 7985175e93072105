using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 检验专业组
    /// </summary>
    [Serializable]
    public class Bm_jyzyzbDTO
    {
    }
}
