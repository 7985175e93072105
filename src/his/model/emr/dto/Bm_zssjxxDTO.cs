/*
 * Holds one event record made of a nullable int and five strings, each stored as given with no
 * validation.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 数字证书使用事件（BM_ZSSJXX）
    /// </summary>
    [Serializable]
    public class Bm_zssjxxDTO
    {
        private string xtdm00;
        /// <summary>
        /// Typed int? like Ygbh00 in Bm_szzsxxDTO, and Ygxm00 is a string in both classes, so these
        /// two values copy from that class without conversion.
        /// </summary>
        private int? ygbh00;
        private string ygxm00;
        private string zsxlh0;
        private string sjmc00;
        /// <summary>
        /// Free text; null and empty stay distinct.
        /// </summary>
        private string bz0000;

        public string Xtdm00
        {
            get { return xtdm00; }
            set { xtdm00 = value; }
        }

        public int? Ygbh00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }

        public string Ygxm00
        {
            get { return ygxm00; }
            set { ygxm00 = value; }
        }

        public string Zsxlh0
        {
            get { return zsxlh0; }
            set { zsxlh0 = value; }
        }

        public string Sjmc00
        {
            get { return sjmc00; }
            set { sjmc00 = value; }
        }

        public string Bz0000
        {
            get { return bz0000; }
            set { bz0000 = value; }
        }
    }
}
