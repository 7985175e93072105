/*
 * Builds parameterised SQLite INSERT and UPDATE statements from any object, by reflection over its
 * properties, and runs them through SqliteDriverManage.ExecuteNoneQuery. Only properties with a
 * non-null value take part, each bound as a named parameter ":Name". The table and column names
 * are placed into the SQL text as they are.
 */
using Com.Obvivio.PubSystem.Common.Util;
using System;
using System.Data.Common;
using System.Data.SQLite;
using System.Text;
using System.Reflection;
using System.Collections.Generic;

namespace Com.Obvivio.PubSystem.Common.sqlite
{
    /// <summary>
    /// Sqlite的工具类
    /// </summary>
    public class SqliteUtil
    {
        /// <summary>
        /// 将任意的DTO插入Sqlite中
        /// DTO的属性（有值的），
        /// 插入时传入dto对应的表名
        /// </summary>
        /// <param name="dto">传入的DTO</param>
        /// <param name="tableName">插入的数据库名</param>
        /// <returns>如果成功则大于0，否则小于等于0</returns>
        public static int Insert(Object dto,String tableName)
        {
            List<DbParameter> sqliteParameter = new List<DbParameter>();
            PropertyInfo[] dtoProperty = dto.GetType().GetProperties();
            StringBuilder sbColumn = new StringBuilder();
            StringBuilder sbColumnValue = new StringBuilder();
            foreach (PropertyInfo property in dtoProperty)
            {
                object tempObj = property.GetValue(dto, null);
                if (tempObj != null)
                {
                    // A DTO with Id=1, Name="a" and a null Note yields "insert into t(Id,Name)
                    // values (:Id,:Name)".
                    sbColumn.Append(property.Name).Append(",");
                    sbColumnValue.Append(":").Append(property.Name).Append(",");
                    sqliteParameter.Add(
                        new SQLiteParameter(":" + property.Name, tempObj));
                }
            }
            // Drops the trailing comma. If every property is null, both builders are empty and
            // Remove with start -1 throws ArgumentOutOfRangeException.
            sbColumn.Remove(sbColumn.Length - 1, 1);
            sbColumnValue.Remove(sbColumnValue.Length - 1, 1);
            StringBuilder sqlSb = new StringBuilder("insert into ");
            sqlSb.Append(tableName);
            sqlSb.Append("(");
            sqlSb.Append(sbColumn);
            sqlSb.Append(") values (");
            sqlSb.Append(sbColumnValue);
            sqlSb.Append(")");
            return SqliteDriverManage.ExecuteNoneQuery(sqlSb.ToString(), sqliteParameter.ToArray());
        }

        /// <summary>
        /// 用任意的DTO修改Sqlite中的数据
        /// DTO的属性（有值的），
        /// 修改时传入dto对应的表名
        /// </summary>
        /// <param name="dto">传入的值对象</param>
        /// <param name="tableName">修改的数据表名</param>
        /// <param name="columns">where条件字段，必填项</param>
        /// <returns>影响的行数</returns>
        public static int Update(Object dto, String tableName, String columns)
        {
            List<DbParameter> sqliteParameter = new List<DbParameter>();
            PropertyInfo[] dtoProperty = dto.GetType().GetProperties();
            StringBuilder sq = new StringBuilder("update ");
            sq.Append(tableName);
            sq.Append(" set ");
            StringBuilder whereSb = new StringBuilder();
            foreach (PropertyInfo property in dtoProperty)
            {
                object tempObj = property.GetValue(dto, null);
                if (tempObj != null)
                {
                    // Names are lowercased and matched against the comma-separated columns list. A
                    // match goes into the WHERE clause, joined by AND, and any other non-null
                    // property goes into SET. For example, columns "id" with Id=1 and Name="a"
                    // gives "update t set name=:name where id=:id".
                    if (!("," + columns.ToLower() + ",").Contains("," + property.Name.ToLower() + ","))
                    {
                        sq.Append(property.Name.ToLower());
                        sq.Append("=");
                        sq.Append(":").Append(property.Name.ToLower()).Append(",");
                        sqliteParameter.Add(
                            new SQLiteParameter(":" + property.Name.ToLower(), tempObj));
                    }
                    else
                    {
                        if (whereSb.Length == 0)
                        {
                            whereSb.Append(" where ");
                        }
                        else
                        {
                            whereSb.Append(" and ");
                        }
                        whereSb.Append(property.Name.ToLower());
                        whereSb.Append("=");
                        whereSb.Append(":").Append(property.Name.ToLower());
                        sqliteParameter.Add(
                            new SQLiteParameter(":" + property.Name.ToLower(), tempObj));
                    }
                }

            }
            // Removes the comma after the last SET assignment.
            sq.Remove(sq.Length - 1, 1);
            if (whereSb.Length > 0)
            {
                sq.Append(whereSb);
            }
            else
            {
                // With no non-null key column, nothing is executed and 0 is returned, so an update
                // never runs without a WHERE clause.
                return 0;
            }
            return SqliteDriverManage.ExecuteNoneQuery(sq.ToString(), sqliteParameter.ToArray());
        }
    }
}
