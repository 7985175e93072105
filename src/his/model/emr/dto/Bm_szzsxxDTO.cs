/*
 * Holds one record made of a nullable int and twelve strings. Every property is a plain
 * pass-through with no checks, so any relation between the fields, and any format of the string
 * values, is left to the code that fills or reads the object.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 员工数字证书绑定（BM_SZZSXX）
    /// </summary>
    [Serializable]
    public class Bm_szzsxxDTO
    {
        /// <summary>
        /// The class is [Serializable], and formatters that serialize fields record these private
        /// field names. Renaming one therefore stops data written under the old name from reading
        /// back into it.
        /// </summary>
        private int? ygbh00;
        private string ygxm00;
        private string xlh000;
        private string zszt00;
        private string hxz000;
        private string bfg000;
        private string bfz000;
        private string sxrq00;
        private string jzrq00;
        private string czrq00;
        private string czsj00;
        /// <summary>
        /// A plain string like its neighbours; an empty string and null stay distinct values.
        /// </summary>
        private string openid;
        private string sjh000;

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

        public string Xlh000
        {
            get { return xlh000; }
            set { xlh000 = value; }
        }

        public string Zszt00
        {
            get { return zszt00; }
            set { zszt00 = value; }
        }

        public string Hxz000
        {
            get { return hxz000; }
            set { hxz000 = value; }
        }

        public string Bfg000
        {
            get { return bfg000; }
            set { bfg000 = value; }
        }

        public string Bfz000
        {
            get { return bfz000; }
            set { bfz000 = value; }
        }

        public string Sxrq00
        {
            get { return sxrq00; }
            set { sxrq00 = value; }
        }

        public string Jzrq00
        {
            get { return jzrq00; }
            set { jzrq00 = value; }
        }

        public string Czrq00
        {
            get { return czrq00; }
            set { czrq00 = value; }
        }

        public string Czsj00
        {
            get { return czsj00; }
            set { czsj00 = value; }
        }

        public string Openid
        {
            get { return openid; }
            set { openid = value; }
        }

        public string Sjh000
        {
            get { return sjh000; }
            set { sjh000 = value; }
        }
    }
}
