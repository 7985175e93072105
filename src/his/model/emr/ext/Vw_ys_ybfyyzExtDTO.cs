/*
 * Extends Vw_ys_fbfyyzExtDTO with four more values, so an instance carries all nine inherited
 * query values plus these. Because both classes are [Serializable], serializing an instance
 * includes the base class's private fields.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 按医保类别计价的检验项目查询条件
    /// </summary>
    [Serializable]
    public class Vw_ys_ybfyyzExtDTO : Vw_ys_fbfyyzExtDTO
    {
        private string ybzxlb;
        private string ybbrlb;
        private int? fbbh00;
        private string tsbzbh;

        public string Ybzxlb
        {
            get { return ybzxlb; }
            set { ybzxlb = value; }
        }

        public string Ybbrlb
        {
            get { return ybbrlb; }
            set { ybbrlb = value; }
        }

        public int? Fbbh00
        {
            get { return fbbh00; }
            set { fbbh00 = value; }
        }

        public string Tsbzbh
        {
            get { return tsbzbh; }
            set { tsbzbh = value; }
        }
    }
}
