/*
 * Holds one parameter row as five strings. Each can be null and is stored exactly as set, with no
 * trimming or validation.
 */
using System;

namespace com.obvivio.his.model.dto
{
    /// <summary>
    /// 系统参数（XT_XTCS00）
    /// </summary>
    [Serializable]
    public class Xt_xtcs00DTO
    {
        private string name00;
        /// <summary>
        /// Always a string, whatever the parameter holds, so a caller needing a number or a flag
        /// must parse it and handle null itself.
        /// </summary>
        private string value0;
        private string flag00;
        private string fl0000;
        private string bz0000;

        public string Name00
        {
            get { return name00; }
            set { name00 = value; }
        }

        public string Value0
        {
            get { return value0; }
            set { value0 = value; }
        }

        public string Flag00
        {
            get { return flag00; }
            set { flag00 = value; }
        }

        public string Fl0000
        {
            get { return fl0000; }
            set { fl0000 = value; }
        }

        public string Bz0000
        {
            get { return bz0000; }
            set { bz0000 = value; }
        }
    }
}
