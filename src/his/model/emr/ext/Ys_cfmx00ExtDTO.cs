using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 门诊处方明细（送审用）
    /// </summary>
    [Serializable]
    public class Ys_cfmx00ExtDTO : com.obvivio.his.model.emr.dto.Ys_cfmx00DTO
    {
    }
}
