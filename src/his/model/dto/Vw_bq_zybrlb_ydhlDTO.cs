/*
 * Holds a nullable long identifier and a date string. The setters store values unchecked, so a
 * date not in yyyyMMdd form is kept exactly as given.
 */
using System;

namespace com.obvivio.his.model.dto
{
    /// <summary>
    /// 住院病人：住院号、入院日期（yyyyMMdd）
    /// </summary>
    [Serializable]
    public class Vw_bq_zybrlb_ydhlDTO
    {
        private long? zyid00;
        private string ryrq00;

        public long? Zyid00
        {
            get { return zyid00; }
            set { zyid00 = value; }
        }

        public string Ryrq00
        {
            get { return ryrq00; }
            set { ryrq00 = value; }
        }
    }
}
