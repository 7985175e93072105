/*
 * Holds a long? key and three strings, each stored and returned unchanged by a get/set property.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 门诊病历文书：文书号、保存文件名（挂号_文书_时间_医生_名称）、创建日期、本地文件
    /// </summary>
    [Serializable]
    public class Ys_mzblwsExtDTO
    {
        private long? wsid00;
        private string bcwjmc;
        private string cjrq00;
        /// <summary>
        /// The field is named writepath but exposed as WritePath. Reflection over fields and binary
        /// serialization both see the lower-case field name.
        /// </summary>
        private string writepath;

        public long? Wsid00
        {
            get { return wsid00; }
            set { wsid00 = value; }
        }

        public string Bcwjmc
        {
            get { return bcwjmc; }
            set { bcwjmc = value; }
        }

        public string Cjrq00
        {
            get { return cjrq00; }
            set { cjrq00 = value; }
        }

        public string WritePath
        {
            get { return writepath; }
            set { writepath = value; }
        }
    }
}
