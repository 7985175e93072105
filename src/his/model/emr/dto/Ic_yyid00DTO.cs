using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 卡所属医院
    /// </summary>
    [Serializable]
    public class Ic_yyid00DTO
    {
    }
}
