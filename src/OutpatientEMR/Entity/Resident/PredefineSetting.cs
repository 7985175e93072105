/*
 * Holds one predefined setting as plain mutable data, namely an id, name, SQL text, remark and
 * type, each exposed by a property with no checks or defaults.
 */
using System;


namespace Com.Obvivio.OutpatientEMR.Entity.Resident
{
    public class PredefineSetting
    {
        private String id;//序列号
        private String name;//名称
        private String sqlString;//SQL字符串
        private String remark;
        private String ptype;

        public String Id
        {
            get { return id; }
            set { id = value; }
        }
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// The SQL text is stored and returned exactly as set; nothing in this class validates or
        /// runs it.
        /// </summary>
        public String SqlString
        {
            get { return sqlString; }
            set { sqlString = value; }
        }
        public String Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        public String PType
        {
            get { return ptype; }
            set { ptype = value; }
        }
    }
}
