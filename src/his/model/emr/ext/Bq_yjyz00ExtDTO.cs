/*
 * Pairs two long? values. Zlxmid is a long? here but an int? in the other classes that carry it.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 医技医嘱（会诊、特项申请）
    /// </summary>
    [Serializable]
    public class Bq_yjyz00ExtDTO
    {
        private long? yjdjh0;
        private long? zlxmid;

        public long? Yjdjh0
        {
            get { return yjdjh0; }
            set { yjdjh0 = value; }
        }

        public long? Zlxmid
        {
            get { return zlxmid; }
            set { zlxmid = value; }
        }
    }
}
