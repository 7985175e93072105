using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 密码配置（BM_MMPZB0）
    /// </summary>
    [Serializable]
    public class Bm_mmpzb0DTO
    {
    }
}
