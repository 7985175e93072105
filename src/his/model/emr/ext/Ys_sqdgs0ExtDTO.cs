using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 申请单格式
    /// </summary>
    [Serializable]
    public class Ys_sqdgs0ExtDTO
    {
    }
}
