using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 排队模板分类
    /// </summary>
    [Serializable]
    public class Ys_pdmblbExtDTO : com.obvivio.his.model.emr.dto.Ys_pdmblbDTO
    {
    }
}
