/*
 * Holds a long? Sqid00 and a string Zyhghh, each stored and returned unchanged by its get/set
 * property. Both read as null until set.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 会诊、特项申请单
    /// </summary>
    [Serializable]
    public class Ys_xmsqd0ExtDTO
    {
        private long? sqid00;
        private string zyhghh;

        public long? Sqid00
        {
            get { return sqid00; }
            set { sqid00 = value; }
        }

        public string Zyhghh
        {
            get { return zyhghh; }
            set { zyhghh = value; }
        }
    }
}
