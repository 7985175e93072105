/*
 * Adds a non-nullable int Type to the base Ys_zsk000DTO, so an unset Type reads 0, the same as an
 * explicit 0.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 知识库查询（type：查询方式）
    /// </summary>
    [Serializable]
    public class Ys_zsk000ExtDTO : com.obvivio.his.model.emr.dto.Ys_zsk000DTO
    {
        private int type;

        public int Type
        {
            get { return type; }
            set { type = value; }
        }
    }
}
