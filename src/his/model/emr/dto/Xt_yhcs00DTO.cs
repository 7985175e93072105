/*
 * Holds a nullable int and three strings for one parameter row. Name00, Value0 and Bz0000 mirror
 * the string properties of the same names in Xt_xtcs00DTO.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 用户参数（XT_YHCS00）
    /// </summary>
    [Serializable]
    public class Xt_yhcs00DTO
    {
        private int? ygbh00;
        private string name00;
        /// <summary>
        /// Always text, so callers must parse it and handle null or empty themselves.
        /// </summary>
        private string value0;
        private string bz0000;

        public int? Ygbh00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }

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

        public string Bz0000
        {
            get { return bz0000; }
            set { bz0000 = value; }
        }
    }
}
