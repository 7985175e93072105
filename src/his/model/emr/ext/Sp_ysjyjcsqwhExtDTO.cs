using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 检验检查申请
    /// </summary>
    [Serializable]
    public class Sp_ysjyjcsqwhExtDTO
    {
    }
}
