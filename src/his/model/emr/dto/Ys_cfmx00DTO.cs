/*
 * Holds one detail line of twenty-two values: sixteen strings, four nullable doubles, a nullable
 * long and a nullable int. Properties only read and write their fields, so nothing derives one
 * value from another. For example, no total is computed from Lsdj00 and Ypzsl0; a caller needing
 * one must multiply them itself and decide what a null factor means. Cflsh0 is a string here, as
 * it is in Ys_cfxxb0DTO, so the two classes can be compared on it by string equality without
 * conversion.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 门诊处方明细：药品、用量用法、单价数量与医保类别
    /// </summary>
    [Serializable]
    public class Ys_cfmx00DTO
    {
        private string cfid00;
        private string cflsh0;
        /// <summary>
        /// A long? rather than an int?, so values beyond 2,147,483,647 fit.
        /// </summary>
        private long? ypnm00;
        private string ypmc00;
        private string ypgg00;
        private string zb0000;
        /// <summary>
        /// Nullable, so an unset value reads null rather than 0.0; the three other double? members
        /// below behave the same way.
        /// </summary>
        private double? csl000;
        private string jldw00;
        private string ypyfmc;
        private string pcmc00;
        private string yysj00;
        private string yysjdw;
        private string yyzf00;
        private double? lsdj00;
        private double? ypzsl0;
        private string cfdw00;
        private string xmyfmc;
        private string sfzby0;
        private string yblb00;
        /// <summary>
        /// Stored as a raw double with no range check, so a value such as 1.5 or -0.2 is kept
        /// exactly as set.
        /// </summary>
        private double? zfbl00;
        private string sqly00;
        /// <summary>
        /// Typed int?, so 0 and null stay distinct; it is set independently of Sqly00 above.
        /// </summary>
        private int? sqys00;

        public string Cfid00
        {
            get { return cfid00; }
            set { cfid00 = value; }
        }

        public string Cflsh0
        {
            get { return cflsh0; }
            set { cflsh0 = value; }
        }

        public long? Ypnm00
        {
            get { return ypnm00; }
            set { ypnm00 = value; }
        }

        public string Ypmc00
        {
            get { return ypmc00; }
            set { ypmc00 = value; }
        }

        public string Ypgg00
        {
            get { return ypgg00; }
            set { ypgg00 = value; }
        }

        public string Zb0000
        {
            get { return zb0000; }
            set { zb0000 = value; }
        }

        public double? Csl000
        {
            get { return csl000; }
            set { csl000 = value; }
        }

        public string Jldw00
        {
            get { return jldw00; }
            set { jldw00 = value; }
        }

        public string Ypyfmc
        {
            get { return ypyfmc; }
            set { ypyfmc = value; }
        }

        public string Pcmc00
        {
            get { return pcmc00; }
            set { pcmc00 = value; }
        }

        public string Yysj00
        {
            get { return yysj00; }
            set { yysj00 = value; }
        }

        public string Yysjdw
        {
            get { return yysjdw; }
            set { yysjdw = value; }
        }

        public string Yyzf00
        {
            get { return yyzf00; }
            set { yyzf00 = value; }
        }

        public double? Lsdj00
        {
            get { return lsdj00; }
            set { lsdj00 = value; }
        }

        public double? Ypzsl0
        {
            get { return ypzsl0; }
            set { ypzsl0 = value; }
        }

        public string Cfdw00
        {
            get { return cfdw00; }
            set { cfdw00 = value; }
        }

        public string Xmyfmc
        {
            get { return xmyfmc; }
            set { xmyfmc = value; }
        }

        public string Sfzby0
        {
            get { return sfzby0; }
            set { sfzby0 = value; }
        }

        public string Yblb00
        {
            get { return yblb00; }
            set { yblb00 = value; }
        }

        public double? Zfbl00
        {
            get { return zfbl00; }
            set { zfbl00 = value; }
        }

        public string Sqly00
        {
            get { return sqly00; }
            set { sqly00 = value; }
        }

        public int? Sqys00
        {
            get { return sqys00; }
            set { sqys00 = value; }
        }
    }
}
