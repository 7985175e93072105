/*
 * Holds one table as field names plus a list of string-array rows, alongside a DataTable and an
 * OutPutData, and pulls one column's values out of those rows. GetArrayListByFieldName reads each
 * row through ServiceDataToNetData.getValueByFieldName with the enfieldname array, so Enfieldname
 * and DataList must both be set first.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data;

namespace com.obvivio.his.model.dto
{
    public class FrontClass
    {
        /// <summary>
        /// Names passed with every row to the value lookup; an empty or null array makes the column
        /// lookup return null.
        /// </summary>
        private String[] enfieldname;
        private DataTable dataTable = null;
        /// <summary>
        /// Each element is cast to string[] during the lookup, so any other element type throws
        /// InvalidCastException.
        /// </summary>
        private ArrayList dataList = null;
        private com.obvivio.his.model.common.OutPutData outputData = null;
        private ArrayList fieldValueList = null;
        private string fieldValueListName = null;
        private ArrayList fieldValueListSource = null;

        public com.obvivio.his.model.common.OutPutData OutputData
        {
            get { return outputData; }
            set { outputData = value; }
        }
        
        public string[] Enfieldname
        {
            get { return enfieldname; }
            set { enfieldname = value; }
        }

        public ArrayList DataList 
        {
            get { return dataList; }
            set { dataList = value; }
        }

        public System.Data.DataTable DataTable
        {
            get { return dataTable; }
            set { dataTable = value; }
        }

        //根据字段名称获取其值的集合
        public ArrayList GetArrayListByFieldName(string fieldName)
        {
            // A non-empty result is cached and returned again only for the same fieldName and
            // dataList; otherwise the list is rebuilt.
            if (fieldValueList != null && fieldValueList.Count > 0 && fieldName == fieldValueListName && dataList == fieldValueListSource)
                return fieldValueList;
            else if ("".Equals(fieldName) || enfieldname == null || enfieldname.Length <= 0 || dataList == null || dataList.Count <= 0)
                return null;
            else
            {
                // A fresh list keeps earlier returned results unchanged by this rebuild.
                fieldValueList = new ArrayList();
                fieldValueListName = fieldName;
                // Only the reference is stored, so replacing DataList forces a rebuild, but edits
                // inside the same list keep the stale cache.
                fieldValueListSource = dataList;
                string fieldValue = "";
                foreach (object obj in dataList)
                {
                    fieldValue = Com.Obvivio.PubSystem.Servicetransfer.ServiceDataToNetData.getValueByFieldName(fieldName, enfieldname, (string[])obj);
                    fieldValueList.Add(fieldValue);
                }
                return fieldValueList;
            }
        }

    }
}
