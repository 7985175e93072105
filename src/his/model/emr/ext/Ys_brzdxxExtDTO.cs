/*
 * Holds two long? identifiers and a string, each behind a plain get/set property. Scghid and
 * Ghid00 are independent fields, and nothing here relates their values.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 首诊诊断记录
    /// </summary>
    [Serializable]
    public class Ys_brzdxxExtDTO
    {
        private long? scghid;
        private long? ghid00;
        private string ghh000;

        public long? Scghid
        {
            get { return scghid; }
            set { scghid = value; }
        }

        public long? Ghid00
        {
            get { return ghid00; }
            set { ghid00 = value; }
        }

        public string Ghh000
        {
            get { return ghh000; }
            set { ghh000 = value; }
        }
    }
}
