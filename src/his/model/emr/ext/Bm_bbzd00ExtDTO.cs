/*
 * Wraps a single int? value, which is null until set and stored unchanged.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 标本字典
    /// </summary>
    [Serializable]
    public class Bm_bbzd00ExtDTO
    {
        private int? zlxmid;

        public int? Zlxmid
        {
            get { return zlxmid; }
            set { zlxmid = value; }
        }
    }
}
