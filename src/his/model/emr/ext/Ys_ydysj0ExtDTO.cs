/*
 * Holds an int? and two strings, each through a plain get/set property.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 预定义元素
    /// </summary>
    [Serializable]
    public class Ys_ydysj0ExtDTO
    {
        private int? id0000;
        private string ysmc00;
        /// <summary>
        /// Stored and returned exactly as given, with no check on its content.
        /// </summary>
        private string sqlnr0;

        public int? Id0000
        {
            get { return id0000; }
            set { id0000 = value; }
        }

        public string Ysmc00
        {
            get { return ysmc00; }
            set { ysmc00 = value; }
        }

        public string Sqlnr0
        {
            get { return sqlnr0; }
            set { sqlnr0 = value; }
        }
    }
}
