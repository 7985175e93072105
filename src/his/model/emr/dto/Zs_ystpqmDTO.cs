/*
 * Pairs a string key with image bytes. The array is handed back as the same reference, with no
 * copy. YGBH00 is a string here, while Ygbh00 is an int? in other classes.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 医生签名图片（ZS_YSTPQM）
    /// </summary>
    [Serializable]
    public class Zs_ystpqmDTO
    {
        private string ygbh00;
        private byte[] img000;

        public string YGBH00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }

        public byte[] IMG000
        {
            get { return img000; }
            set { img000 = value; }
        }
    }
}
