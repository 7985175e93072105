/*
 * Holds one string behind a property spelled YGBH00 in upper case. Code that binds by exact,
 * case-sensitive property name must use that spelling.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 医生签名图片查询
    /// </summary>
    [Serializable]
    public class Zs_ystpqmExtDTO
    {
        private string ygbh00;

        public string YGBH00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }
    }
}
