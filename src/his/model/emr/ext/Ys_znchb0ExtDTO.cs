/*
 * Adds one string, Xsnr00, to the base Ys_znchb0DTO, so an instance can go wherever the base type
 * is expected.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 智能词汇
    /// </summary>
    [Serializable]
    public class Ys_znchb0ExtDTO : com.obvivio.his.model.emr.dto.Ys_znchb0DTO
    {
        private string xsnr00;

        public string Xsnr00
        {
            get { return xsnr00; }
            set { xsnr00 = value; }
        }
    }
}
