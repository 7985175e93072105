using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 门诊处方（送审用）
    /// </summary>
    [Serializable]
    public class Ys_cfxxb0ExtDTO : com.obvivio.his.model.emr.dto.Ys_cfxxb0DTO
    {
    }
}
