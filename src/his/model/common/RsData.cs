/*
 * Serializable result set holding two field-name arrays and a list of rows. It has only getters,
 * so each field stays null unless something outside these methods fills it.
 */
using System;
using System.Collections;

namespace com.obvivio.his.model.common
{
    /// <summary>
    /// 服务返回的结果集：字段名与行（每行一个 string[]）
    /// </summary>
    [Serializable]
    public class RsData
    {
        private string[] enFieldName;
        private string[] cnFieldName;
        private ArrayList dataList;

        public string[] getEnFieldName()
        {
            return this.enFieldName;
        }

        public string[] getCnFieldName()
        {
            return this.cnFieldName;
        }

        public ArrayList getDataList()
        {
            return this.dataList;
        }
    }
}
