/*
 * Holds fourteen values in one class: strings named for fields, a table and a condition, default
 * and display strings, and nullable ids. Every value is stored as given; the class does not build,
 * check or run anything from them.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 下拉列表查询参数与结果项（显示名、值）
    /// </summary>
    [Serializable]
    public class ComboxEntityExtDTO
    {
        /// <summary>
        /// Type is an int? here, unlike Bm_ygbm00ExtDTO where Type is a plain int, so an unset Type
        /// here is null rather than 0.
        /// </summary>
        private int? type;
        private long? brid00;
        private string nameField;
        private string valueField;
        private string tableName;
        /// <summary>
        /// WhereCondition, TableName and the two field-name strings are kept verbatim; this class
        /// adds no processing to them.
        /// </summary>
        private string whereCondition;
        private string defaultName;
        private string defaultValue;
        /// <summary>
        /// Position is a non-nullable int, so it reads 0 until a caller sets it.
        /// </summary>
        private int position;
        private string jzbrmfh;
        private int? ygbh00;
        private int? bmbh00;
        /// <summary>
        /// Displayname and Cmbvalue are independent strings; nothing in the class links them to
        /// NameField, ValueField or the defaults.
        /// </summary>
        private string displayname;
        private string cmbvalue;

        public int? Type
        {
            get { return type; }
            set { type = value; }
        }

        public long? Brid00
        {
            get { return brid00; }
            set { brid00 = value; }
        }

        public string NameField
        {
            get { return nameField; }
            set { nameField = value; }
        }

        public string ValueField
        {
            get { return valueField; }
            set { valueField = value; }
        }

        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        public string WhereCondition
        {
            get { return whereCondition; }
            set { whereCondition = value; }
        }

        public string DefaultName
        {
            get { return defaultName; }
            set { defaultName = value; }
        }

        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        public string Jzbrmfh
        {
            get { return jzbrmfh; }
            set { jzbrmfh = value; }
        }

        public int? Ygbh00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }

        public int? Bmbh00
        {
            get { return bmbh00; }
            set { bmbh00 = value; }
        }

        public string Displayname
        {
            get { return displayname; }
            set { displayname = value; }
        }

        public string Cmbvalue
        {
            get { return cmbvalue; }
            set { cmbvalue = value; }
        }
    }
}
