using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 煎药方式
    /// </summary>
    [Serializable]
    public class Ys_jyfs00DTO
    {
    }
}
