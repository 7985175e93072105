/*
 * Builds SQL text from values and from DTO objects. Insert and Update use reflection: every public
 * property whose value is not null becomes a column named after the property and a parameter named
 * with a leading colon, and the statement runs through OracleDataAccess.ExecuteNoneQuery,
 * returning the affected row count.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OracleClient;
using System.Linq;
using System.Reflection;

namespace Com.Obvivio.PubSystem.Common.Data
{
    /// <summary>
    /// SQL 文本辅助
    /// </summary>
    public class SqlUtil
    {
        /// <summary>
        /// 逗号分隔的值转为 IN 列表的文本：a,b -> 'a','b'（单引号转义）
        /// </summary>
        public static string getInSqlValue(string values)
        {
            // values must not be null; e.g. "a,b'c" gives "'a','b''c'" and an empty string gives
            // "''".
            return "'" + string.Join("','", values.Replace("'", "''").Split(',')) + "'";
        }

        /// <summary>
        /// 按 DTO 的非空属性（属性名即列名）直连数据库插入一行；给了序列列与序列名时该列取序列的下一个值
        /// </summary>
        public static int Insert(object dto, string tableName, string sequenceColumn, string sequenceName)
        {
            List<PropertyInfo> columns = Columns(dto);
            string names = string.Join(",", columns.Select(p => p.Name));
            string values = string.Join(",", columns.Select(p => ":" + p.Name));
            // Pass an empty string to skip the sequence column; its value is computed in SQL, so
            // it gets no parameter.
            if (sequenceColumn != "")
            {
                names += "," + sequenceColumn;
                values += "," + sequenceName + ".NEXTVAL";
            }
            return OracleDataAccess.ExecuteNoneQuery("insert into " + tableName + "(" + names + ") values(" + values + ")", Parameters(dto, columns));
        }

        /// <summary>
        /// 按 DTO 的非空属性直连数据库更新键列值相同的行
        /// </summary>
        public static int Update(object dto, string tableName, string keyColumn)
        {
            List<PropertyInfo> columns = Columns(dto);
            // The key column is left out of SET, matched case-insensitively, but its parameter is
            // still bound for the WHERE clause.
            string sets = string.Join(",", columns.Where(p => !p.Name.Equals(keyColumn, StringComparison.OrdinalIgnoreCase)).Select(p => p.Name + "=:" + p.Name));
            return OracleDataAccess.ExecuteNoneQuery("update " + tableName + " set " + sets + " where " + keyColumn + "=:" + keyColumn, Parameters(dto, columns));
        }

        private static List<PropertyInfo> Columns(object dto)
        {
            return dto.GetType().GetProperties().Where(p => p.GetValue(dto) != null).ToList();
        }

        private static DbParameter[] Parameters(object dto, List<PropertyInfo> columns)
        {
            return columns.Select(p => (DbParameter)new OracleParameter(":" + p.Name, p.GetValue(dto))).ToArray();
        }
    }
}
