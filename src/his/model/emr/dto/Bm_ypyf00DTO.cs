/*
 * Wraps a single string identifier. Because it is text, not a number, leading zeros are kept.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 药品用法
    /// </summary>
    [Serializable]
    public class Bm_ypyf00DTO
    {
        private string yfid00;

        public string Yfid00
        {
            get { return yfid00; }
            set { yfid00 = value; }
        }
    }
}
