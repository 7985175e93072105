/*
 * Converts service result sets into ADO.NET tables. Each RsData becomes a DataTable whose columns
 * are its field names and whose rows are its string arrays. The two public builders differ only in
 * taking the first result set or all of them, and getValueByFieldName reads one value out of a
 * matching pair of name and value arrays.
 */
using System;
using System.Data;
using com.obvivio.his.model.common;

namespace Com.Obvivio.PubSystem.Servicetransfer
{
    /// <summary>
    /// 把服务返回的结果集（RsData）转换为 .NET 数据
    /// </summary>
    public class ServiceDataToNetData
    {
        /// <summary>
        /// 第一个结果集转为 DataTable，列为字段名，每行一个 string[]；没有结果集时返回 null
        /// </summary>
        public static DataTable CreateDataTableByOutputData(OutPutData outputData)
        {
            // A null output, a null list or an empty list all give null rather than an empty
            // table, so callers must check for null.
            if (outputData == null || outputData.getDataList() == null || outputData.getDataList().Count == 0)
            {
                return null;
            }
            return CreateDataTable((RsData)outputData.getDataList()[0]);
        }

        /// <summary>
        /// 每个结果集一个 DataTable
        /// </summary>
        public static DataSet CreateDataSetByOutputData(OutPutData outputData)
        {
            DataSet ds = new DataSet();
            if (outputData != null && outputData.getDataList() != null)
            {
                // Tables keep the order of the result list, and a null output or list yields an
                // empty DataSet, never null.
                foreach (RsData rsData in outputData.getDataList())
                {
                    ds.Tables.Add(CreateDataTable(rsData));
                }
            }
            return ds;
        }

        private static DataTable CreateDataTable(RsData rsData)
        {
            DataTable table = new DataTable();
            foreach (string name in rsData.getEnFieldName())
            {
                table.Columns.Add(name);
            }
            if (rsData.getDataList() != null)
            {
                foreach (string[] row in rsData.getDataList())
                {
                    // Each string array is passed as the row's value array, so element i fills the
                    // column made from the i-th field name.
                    table.Rows.Add(row);
                }
            }
            return table;
        }

        /// <summary>
        /// 按字段名取一行中的值，字段不存在时返回空串
        /// </summary>
        public static string getValueByFieldName(string fieldName, string[] fieldNames, string[] values)
        {
            // Names match case-insensitively and the first match wins. For example, looking up
            // "name" in {"ID","NAME"} gives index 1 and returns values[1].
            int index = Array.FindIndex(fieldNames, name => string.Equals(name, fieldName, StringComparison.OrdinalIgnoreCase));
            return index < 0 ? "" : values[index];
        }
    }
}
