/*
 * Holds fourteen values of one template row behind pass-through properties. It is marked
 * [Serializable], so runtime serialization copies the private fields by their names, and renaming
 * a field changes what older serialized data maps to. No setter validates, trims or converts
 * anything.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 排队模板
    /// </summary>
    [Serializable]
    public class Ys_pdmb00DTO
    {
        /// <summary>
        /// Mbid00 is an int? here but a long? in Ys_mzblmbDTO, so the two classes cannot exchange
        /// ids above int.MaxValue without handling the overflow.
        /// </summary>
        private int? mbid00;
        private int? mblbid;
        private string mbmc00;
        private string mbnr01;
        private string pysm00;
        private string sfyx00;
        private string shzt00;
        private string syjbmc;
        private string wbsm00;
        /// <summary>
        /// Cjrq00 and Cjsj00 are kept as strings, not DateTime, so their format is whatever the
        /// caller supplies.
        /// </summary>
        private string cjrq00;
        private string cjsj00;
        private int? czybh0;
        private string czyxm0;
        /// <summary>
        /// Plxh00 is an int?, so an unset position is null rather than 0; the class does not
        /// enforce uniqueness or ordering.
        /// </summary>
        private int? plxh00;

        public int? Mbid00
        {
            get { return mbid00; }
            set { mbid00 = value; }
        }

        public int? Mblbid
        {
            get { return mblbid; }
            set { mblbid = value; }
        }

        public string Mbmc00
        {
            get { return mbmc00; }
            set { mbmc00 = value; }
        }

        public string Mbnr01
        {
            get { return mbnr01; }
            set { mbnr01 = value; }
        }

        public string Pysm00
        {
            get { return pysm00; }
            set { pysm00 = value; }
        }

        public string Sfyx00
        {
            get { return sfyx00; }
            set { sfyx00 = value; }
        }

        public string Shzt00
        {
            get { return shzt00; }
            set { shzt00 = value; }
        }

        public string Syjbmc
        {
            get { return syjbmc; }
            set { syjbmc = value; }
        }

        public string Wbsm00
        {
            get { return wbsm00; }
            set { wbsm00 = value; }
        }

        public string Cjrq00
        {
            get { return cjrq00; }
            set { cjrq00 = value; }
        }

        public string Cjsj00
        {
            get { return cjsj00; }
            set { cjsj00 = value; }
        }

        public int? Czybh0
        {
            get { return czybh0; }
            set { czybh0 = value; }
        }

        public string Czyxm0
        {
            get { return czyxm0; }
            set { czyxm0 = value; }
        }

        public int? Plxh00
        {
            get { return plxh00; }
            set { plxh00 = value; }
        }
    }
}
