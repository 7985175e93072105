/*
 * A singleton asks the backend to build and upload the SQLite data for a set of tables. Static
 * helpers read Oracle column metadata and rows to build SQLite "create table" text and
 * parameterised inserts. The DataTable from queryTableViewByTableViewNames, with its COLUMN_NAME
 * and DATA_TYPE columns, is the input createSqliteTableSql expects. GetInsertSql returns a
 * Hashtable whose "sql" and "para" lists match by index.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Data;
using System.Data;
using Com.Obvivio.PubSystem.Common.Constants;
using System.Data.SQLite;
using System.Data.Common;

namespace Com.Obvivio.PubSystem.Common.sqlite
{
    public class SqliteCreateDbManage
    {
        private static SqliteCreateDbManage manage;
        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static SqliteCreateDbManage GetInstance()
        {
            // Created on the first call and returned again on later calls.
            if (manage == null)
                manage = new SqliteCreateDbManage();
            return manage;
        }

        /// <summary>
        /// 执行sqlite连接数据库
        /// </summary>
        public void createSqlite()
        {
            Hashtable hashtable = new Hashtable();
            try
            {
                // The table list goes to the service under "TABLEVIEWNAME"; any failure is
                // rethrown to the caller.
                hashtable.Add("TABLEVIEWNAME", InputMethodConstant.tables);
                OutPutData outputData = GetOutPutDataFromService.GetOutPutData("PT_BACK_TRANSQLITEUPLOADFTP", hashtable);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询表的表结构
        /// </summary>
        /// <param name="tableViewNames"></param>
        /// <returns></returns>
        public static DataTable queryTableViewByTableViewNames(string tableViewNames)
        {
            // Returns null for null or empty input. The name is upper-cased and its single quotes
            // are doubled, then used in LIKE, so "%" and "_" act as wildcards. Columns come back
            // in table definition order.
            if (string.IsNullOrEmpty(tableViewNames))
                return null;
            StringBuilder sql = new StringBuilder();
            sql.Append("SELECT  A.COLUMN_NAME,A.DATA_TYPE,A.DATA_LENGTH FROM ALL_TAB_COLS A WHERE 1=1 ").Append(" AND A.TABLE_NAME LIKE '")
                .Append(tableViewNames.ToUpper().Replace("'", "''")).Append("' ORDER BY A.INTERNAL_COLUMN_ID");
            DataTable dt = OracleDataAccess.ExecuteDataSet(sql.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// 根据数据库表名和列生成Sqlite类型创建表的sql
        /// </summary>
        /// <param name="tablename"></param>
        /// <param name="tableColum"></param>
        /// <returns></returns>
        public static string createSqliteTableSql(string tablename, DataTable tableColum)
        {
            // Returns "" when any input is missing. Only NUMBER columns get a type (NUMERIC); the
            // rest are left untyped, which SQLite allows. With table "T" and rows (ID, NUMBER) and
            // (NAME, VARCHAR2), the result is "create table t(id numeric,name);". The whole string
            // is lower-cased.
            if (string.IsNullOrEmpty(tablename) || tableColum == null || tableColum.Rows.Count == 0)
                return "";
            StringBuilder sql = new StringBuilder();
            sql.Append("create table ").Append(tablename).Append("(");
            bool flag = false;
            for (int i = 0; i < tableColum.Rows.Count; i++)
            {
                DataRow dr = tableColum.Rows[i];
                if (!flag)
                {
                    flag = true;
                }
                else
                {
                    sql.Append(",");
                }
                string type_ = dr["DATA_TYPE"].ToString();
                sql.Append(dr["COLUMN_NAME"]);

                if ("NUMBER".Equals(type_))
                {
                    sql.Append(" NUMERIC");
                }
            }
            sql.Append(");");
            return sql.ToString().ToLower();
        }

        /// <summary>
        /// 根据表名生成insert语句
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public static Hashtable GetInsertSql(string tablename)
        {
            Hashtable ht = new Hashtable();
            ArrayList list = new ArrayList();
            ArrayList listPara = new ArrayList();
            //查询每个表的数据集
            DataTable dt = OracleDataAccess.ExecuteDataSet("select * from " + tablename).Tables[0];
            if (dt.Rows.Count > 0)
            {
                StringBuilder sqlCloumn;
                StringBuilder sqlValuse;
                StringBuilder sql;
                
                foreach(DataRow dr in dt.Rows)
                {
                    sqlCloumn = new StringBuilder();
                    sqlValuse = new StringBuilder();
                    List<DbParameter> listpara = new List<DbParameter>();
                    foreach (DataColumn dc in dt.Columns)//遍历每行数据
                    {
                        // DBNull and empty values convert to "" and are left out, so each row's
                        // insert can list different columns. For a row with ID=1 and NAME null,
                        // the result is "insert into T(ID) values (:ID)" with one parameter.
                        if (Convert.ToString(dr[dc.ColumnName]) != "")
                        {
                            sqlCloumn.Append(dc.ColumnName).Append(",");
                            sqlValuse.Append(":").Append(dc.ColumnName).Append(",");
                            listpara.Add(new SQLiteParameter(":" + dc.ColumnName, dr[dc.ColumnName]));
                        }
                    }
                    // If every value in a row is empty, the builder is empty and Remove throws
                    // ArgumentOutOfRangeException.
                    sqlCloumn.Remove(sqlCloumn.Length - 1, 1);
                    sqlValuse.Remove(sqlValuse.Length - 1, 1);
                    sql = new StringBuilder("insert into ");
                    sql.Append(tablename);
                    sql.Append("(");
                    sql.Append(sqlCloumn);
                    sql.Append(") values (");
                    sql.Append(sqlValuse);
                    sql.Append(")");
                    // The list stores the StringBuilder objects themselves; the matching parameter
                    // list goes into listPara at the same index.
                    list.Add(sql);
                    listPara.Add(listpara);
                }
            }
            ht.Add("sql", list);
            ht.Add("para", listPara);
            return ht;
        }

    }
}
