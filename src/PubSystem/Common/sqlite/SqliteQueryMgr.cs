/*
 * Runs SQL either against the local SQLite store through SqliteDriverManage or against the server
 * through service code PT_BACK_INPUTMETHOD_000, which takes the SQL text under the key "SQL". The
 * paged queryDataService variants build two forms of one statement: a server form wrapped in
 * ROWNUM, with "desc nulls last", and a SQLite form with LIMIT. They then choose where to send it
 * from keepconn, SystemUtil.localdb and SystemUtil.sqliteflag. When both flags allow it, SQLite
 * runs first, and any exception there makes it retry on the server. Methods that return a table or
 * data set substitute an empty table for null.
 */
using System;
using System.Data;
using com.obvivio.his.model.common;
using System.Text;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Servicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Common.sqlite
{
    /// <summary>
    /// 查询处理器
    /// 默认查询Sqlite中的信息。如果没有再查询服务器的信息。
    /// </summary>
    public class SqliteQueryMgr
    {

        /// <summary>
        /// Private, so the single instance comes only from getInstance.
        /// </summary>
        private SqliteQueryMgr() { }

        private static SqliteQueryMgr instance; 

        /// <summary>
        /// Creates the shared instance on the first call and reuses it afterwards.
        /// </summary>
        public static SqliteQueryMgr getInstance(){
            if(instance == null)
               instance = new SqliteQueryMgr(); 
            return instance;
        }

        /// <summary>
        /// 查询Sqlite中的数据，最后返回一个DataSet，其中只包含一个DataTable
        /// 表名根据参数传递的表名来定义，即dsTableName
        /// </summary>
        /// <param name="sql">要查询的SQL（要符合sqlite的语法规则）</param>
        /// <param name="globalDataSet">父GlobalDataSet</param>
        /// <param name="dsTableName">表名</param>
        /// <returns>DataSet,一个表的数据</returns>
        public DataSet queryDataSqlite(string sql, DataSet globalDataSet, string dsTableName)
        {
           
            // Wraps the SQLite result, or an empty table, in a new DataSet, under the name
            // dsTableName.
            DataSet spouseDataSet = new DataSet();

            DataTable spouseDataTable = SqliteDriverManage.GetDataTable(sql);
            if (spouseDataTable == null)
            {
                spouseDataTable = new DataTable();
            }

            spouseDataTable.TableName = dsTableName;
            spouseDataSet.Tables.Add(spouseDataTable);

            return spouseDataSet;
        }

        /// <summary>
        /// 查询Sqlite中的数据
        /// </summary>
        /// <param name="sql">要查询的SQL（要符合sqlite的语法规则）</param>
        /// <returns>DataTable</returns>
        public DataTable queryDataSqlite(string sql)
        {
            DataTable spouseDataTable = SqliteDriverManage.GetDataTable(sql);
            if (spouseDataTable == null)
            {
                spouseDataTable = new DataTable();
            }
            return spouseDataTable;
        }

        /// <summary>
        /// 修改Sqlite中的数据
        /// </summary>
        /// <param name="sql">要执行的SQL（要符合sqlite的语法规则）</param>
        /// <returns>是否成功</returns>
        public bool DataSqlite(string sql)
        {
            // Returns the boolean result of SqliteDriverManage.UpdateData, called with true as its
            // second argument.
            return SqliteDriverManage.UpdateData(sql, true);
        }

        /// <summary>
        /// 查询OracleServer中的数据，最后返回一个DataSet，其中只包含一个DataTable
        /// 表名根据参数传递的表名来定义，即dsTableName
        /// </summary>
        /// <param name="sql">要查询的SQL（要符合oracle的语法规则）</param>
        /// <param name="globalDataSet">父GlobalDataSet</param>
        /// <param name="dsTableName">表名</param>
        /// <returns>DataSet,一个表的数据</returns>
        public DataSet queryDataServiceOracle(string sql, DataSet globalDataSet, string dsTableName)
        {
            DataSet spouseDataSet = new DataSet();
            DataTable spouseDataTable = null;
            Hashtable hashtable = new Hashtable();

            // The service reads the raw SQL text from the key "SQL".
            hashtable.Add("SQL", sql);

            OutPutData backData = GetOutPutDataFromService.GetOutPutData("PT_BACK_INPUTMETHOD_000", hashtable);
            // Converts the service reply into a DataTable. A null result becomes an empty, renamed
            // table below.
            spouseDataTable = ServiceDataToNetData.CreateDataTableByOutputData(backData);

            if (spouseDataTable == null)
            {
                spouseDataTable = new DataTable();
            }

            spouseDataTable.TableName = dsTableName;
            spouseDataSet.Tables.Add(spouseDataTable);

            return spouseDataSet;
        }

        /// <summary>
        /// 访问的是服务器的数据
        /// </summary>
        /// <param name="sql">要调用的sql</param>
        /// <param name="pageNum">分页数</param>
        /// <param name="globalDataSet">要加入的全局的数据集</param>
        /// <param name="dsTableName">子集的表名</param>
        /// <param name="keepConn">是否保留连接，在Dispose中断开连接</param>
        /// <returns>返回单个dataset</returns>
        public DataSet queryDataService(string sql, int pageNum, DataSet globalDataSet, string dsTableName, bool keepConn)
        {
            DataSet spouseDataSet = new DataSet();
            DataTable spouseDataTable = null;
            // The three-argument overload picks the data source. The result is then renamed and
            // wrapped in a new DataSet.
            spouseDataTable = queryDataService(sql, pageNum, keepConn);
            //如果为Null则new一个新的，而不去根据sql判断，这样程序只需要掉一遍查询中的程序块。
            if (spouseDataTable == null)
                spouseDataTable = new DataTable();
            spouseDataTable.TableName = dsTableName;
            spouseDataSet.Tables.Add(spouseDataTable);
            return spouseDataSet;
        }

        /// <summary>
        /// 查询OracleServer中的数据
        /// </summary>
        /// <param name="sql">要查询的SQL（要符合oracle的语法规则）</param>
        /// <returns>DataTable</returns>
        public DataTable queryDataServiceOracle(string sql)
        {
            DataTable spouseDataTable = null;
            Hashtable hashtable = new Hashtable();
            hashtable.Add("SQL", sql);
            OutPutData backData = GetOutPutDataFromService.GetOutPutData("PT_BACK_INPUTMETHOD_000", hashtable);
            spouseDataTable = ServiceDataToNetData.CreateDataTableByOutputData(backData);
            if (spouseDataTable == null)
            {
                spouseDataTable = new DataTable();
            }
            return spouseDataTable;
        }

        /// <summary>
        /// 用SQL语句返回查询结果 使用分页查询方式
        /// 用于门诊SQLITE查询
        /// </summary>
        /// <param name="sql">sql语句</param>
        /// <param name="pagenum">返回条数 为0代表返回所有</param>
        /// <param name="keepconn">保留连接标志 true保留里面不关闭连接 false执行完后关闭连接</param>
        /// <returns>DataTable</returns>
        public DataTable queryDataService(string sql, int pagenum, bool keepconn)
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder ss_sql = new StringBuilder();
            //访问数据集
            DataTable spouseDataTable = null;

            // pagenum 0 means no row limit. Otherwise, sql "select a from t order by b desc" with
            // pagenum 10 becomes "SELECT *FROM ( select a from t order by b desc nulls last) WHERE
            // ROWNUM<=10" for the server and "select a from t order by b desc  limit 10" for
            // SQLite.
            if (pagenum == 0)
            {
                // Replace changes every lowercase "desc" anywhere in the text, including inside
                // names and literals. An uppercase DESC is left as it is.
                sb.Append(sql.Replace("desc", "desc nulls last"));             
                ss_sql.Append(sql);
            }
            else
            {
                sb.Append("SELECT *FROM ( ").Append(sql.Replace("desc", "desc nulls last")).Append(") WHERE ROWNUM<=").Append(pagenum);
                ss_sql.Append(sql).Append("  limit ").Append(pagenum);
            }
            // keepconn true always sends the query to the server, whatever the local-database
            // flags say. Server errors on this path reach the caller.
            if (keepconn)
            {
                spouseDataTable = this.queryDataServiceOracle(sb.ToString());
            }
            else//走本地
            {
                // With localdb off, or with localdb on but sqliteflag off, the server is queried
                // directly and its errors are not caught here.
                if (!SystemUtil.localdb)//不启用本地数据库
                {
                    spouseDataTable = this.queryDataServiceOracle(sb.ToString());
                }
                else
                {
                    if (!SystemUtil.sqliteflag)//只查询远端
                    {
                        spouseDataTable = this.queryDataServiceOracle(sb.ToString());
                    }
                    else  //先查询本地   再查询远端oracle  优先查询sqlite
                    {
                        try//先访问本地数据库 如果异常转而访问oracle
                        {
                            // Only the SQLite form carries LIMIT. Any exception from SQLite,
                            // whatever its cause, triggers the server retry.
                            spouseDataTable = this.queryDataSqlite(ss_sql.ToString());
                        }
                        catch(Exception)
                        {
                            try
                            {
                                spouseDataTable = this.queryDataServiceOracle(sb.ToString());
                            }
                            catch (ServiceException se)
                            {
                                // A failed server retry is shown in a message box and leaves the
                                // table null. It is turned into an empty table below.
                                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "门诊电子病历", MessageBoxIconX.Error);
                            }
                            catch (Exception e)
                            {
                                MessageBoxX.Show(e.Message, e.ToString(), "门诊电子病历", MessageBoxIconX.Error);
                            }
                        }                        
                    }
                }
            }
            //访问的结果如果为null则实例化，以防调用者使用空指针
            if (spouseDataTable == null)
            {
                spouseDataTable = new DataTable();
            }
            return spouseDataTable;
        }
        
        /// <summary>
        /// 优化前方
        /// </summary>
        public DataTable queryDataServiceNew(string sql, int pagenum, bool keepconn)
        {
            
            // Chooses the data source exactly as queryDataService does. It differs only in how the
            // paged server statement is built.
            StringBuilder sb = new StringBuilder();
            StringBuilder ss_sql = new StringBuilder();
            //访问数据集
            DataTable spouseDataTable = null;

            if (pagenum == 0)
            {
                sb.Append(sql.Replace("desc","desc nulls last"));
                ss_sql.Append(sql);
            }
            else
            {
                // When YS_YPSRFZFXSHSZT is "Y", the paged server form selects distinct rows and
                // orders them by PYSM00,YPMC00. ROWNUM limits the rows before duplicates are
                // removed, so fewer than pagenum rows can come back. The SQLite form is the same
                // in both branches.
                if (SystemUtil.GetSystemParameter("YS_YPSRFZFXSHSZT", "N") == "Y")
                {
                    // 若药品输入辅助显示包含重复启用药品数据 则需要去重
                    sb.Append("SELECT  distinct * FROM ( ").Append(sql.Replace("desc", "desc nulls last")).
                        Append(") WHERE ROWNUM<=").Append(pagenum);
                    sb.Append("ORDER BY PYSM00,YPMC00");
                    ss_sql.Append(sql).Append("  limit ").Append(pagenum);
                }
                else
                {
                    sb.Append("SELECT   * FROM ( ").Append(sql.Replace("desc", "desc nulls last")).Append(") WHERE ROWNUM<=").Append(pagenum);
                    ss_sql.Append(sql).Append("  limit ").Append(pagenum);
                }
                
            }
            if (keepconn)
            {
                spouseDataTable = this.queryDataServiceOracle(sb.ToString());
            }
            else//走本地
            {
                if (!SystemUtil.localdb)//不启用本地数据库
                {
                    spouseDataTable = this.queryDataServiceOracle(sb.ToString());
                }
                else
                {
                    if (!SystemUtil.sqliteflag)//只查询远端
                    {
                        spouseDataTable = this.queryDataServiceOracle(sb.ToString());
                    }
                    else  //先查询本地   再查询远端oracle  优先查询sqlite
                    {
                        try//先访问本地数据库 如果异常转而访问oracle
                        {
                            spouseDataTable = this.queryDataSqlite(ss_sql.ToString());
                        }
                        catch (Exception)
                        {
                            try
                            {
                                spouseDataTable = this.queryDataServiceOracle(sb.ToString());
                            }
                            catch (ServiceException se)
                            {
                                MessageBoxX.Show(se.ErrMsg, se.ErrInfo, "门诊电子病历", MessageBoxIconX.Error);
                            }
                            catch (Exception e)
                            {
                                MessageBoxX.Show(e.Message, e.ToString(), "门诊电子病历", MessageBoxIconX.Error);
                            }
                        }
                    }
                }
            }
            
            if (spouseDataTable == null)
            {
                spouseDataTable = new DataTable();
            }
            return spouseDataTable;
        }

        
        /// <summary>
        /// 用SQL语句返回查询结果 默认执行完后关闭连接
        /// </summary>
        /// <param name="pagenum">0则代表返回全部</param>
        public DataTable queryDataService(string sql, int pagenum = 0)
        {
            // The default pagenum 0 returns all rows, and keepconn false lets the local-database
            // flags choose the source.
            return queryDataService(sql, pagenum, false);
        }
    }
}
