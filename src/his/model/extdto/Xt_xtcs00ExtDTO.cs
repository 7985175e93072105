/*
 * Holds three strings, each stored and returned unchanged by a get/set property. Nothing here
 * converts Value0 to any other type.
 */
using System;

namespace com.obvivio.his.model.extdto
{
    /// <summary>
    /// 系统参数查询（Bz0000 为名称条件）
    /// </summary>
    [Serializable]
    public class Xt_xtcs00ExtDTO
    {
        private string bz0000;
        private string name00;
        private string value0;

        public string Bz0000
        {
            get { return bz0000; }
            set { bz0000 = value; }
        }

        public string Name00
        {
            get { return name00; }
            set { name00 = value; }
        }

        public string Value0
        {
            get { return value0; }
            set { value0 = value; }
        }
    }
}
