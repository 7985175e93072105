/*
 * Holds one int? and four string settings, each stored and returned unchanged by its get/set
 * property with no defaults, so an unset string reads as null.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 用户输入法参数
    /// </summary>
    [Serializable]
    public class Xt_yhcs00ExtDTO
    {
        /// <summary>
        /// This is int?, matching Ygbh00 in Xt_xtrz00ExtDTO but not the string-typed field behind
        /// YGBH00 in Zs_ystpqmExtDTO.
        /// </summary>
        private int? ygbh00;
        private string hzsrf0;
        private string fzsrf0;
        private string rtnrum;
        private string iptdrt;

        public int? Ygbh00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }

        public string Hzsrf0
        {
            get { return hzsrf0; }
            set { hzsrf0 = value; }
        }

        public string Fzsrf0
        {
            get { return fzsrf0; }
            set { fzsrf0 = value; }
        }

        public string Rtnrum
        {
            get { return rtnrum; }
            set { rtnrum = value; }
        }

        public string Iptdrt
        {
            get { return iptdrt; }
            set { iptdrt = value; }
        }
    }
}
