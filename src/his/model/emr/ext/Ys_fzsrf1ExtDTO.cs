/*
 * Holds an int? Pzid00 and a string, each through a plain get/set property. Pzid00 has the same
 * name and type as in Ys_fzsrf0ExtDTO, so the two can be matched on it.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 辅助输入法配置明细
    /// </summary>
    [Serializable]
    public class Ys_fzsrf1ExtDTO
    {
        private int? pzid00;
        private string xmmc00;

        public int? Pzid00
        {
            get { return pzid00; }
            set { pzid00 = value; }
        }

        public string Xmmc00
        {
            get { return xmmc00; }
            set { xmmc00 = value; }
        }
    }
}
