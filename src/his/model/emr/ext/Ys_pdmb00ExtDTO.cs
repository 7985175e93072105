/*
 * Adds one int Type to the base Ys_pdmb00DTO. Being non-nullable, it reads 0 when unset, so 0
 * cannot be told apart from unset.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 排队模板查询（type：查询方式）
    /// </summary>
    [Serializable]
    public class Ys_pdmb00ExtDTO : com.obvivio.his.model.emr.dto.Ys_pdmb00DTO
    {
        private int type;

        public int Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
