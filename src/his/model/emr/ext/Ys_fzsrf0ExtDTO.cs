/*
 * Holds an int? key and a string, each stored and returned unchanged by a get/set property.
 * Ys_fzsrf1ExtDTO has an int? Pzid00 of the same name.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 辅助输入法配置
    /// </summary>
    [Serializable]
    public class Ys_fzsrf0ExtDTO
    {
        private int? pzid00;
        private string pzmc00;

        public int? Pzid00
        {
            get { return pzid00; }
            set { pzid00 = value; }
        }

        public string Pzmc00
        {
            get { return pzmc00; }
            set { pzmc00 = value; }
        }
    }
}
