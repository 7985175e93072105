/*
 * Runs SQL against a single local SQLite file. The path is fixed once from SystemUtil when the
 * class is first used. GetDataTable, GetSingle, GetMaxID and UpdateData open a fresh connection
 * for each call and close it afterwards. The Execute* methods and BeginTransaction/Commit/Rollback
 * share one static connection and command, which Open creates on first use and this class never
 * closes. A transaction started with BeginTransaction therefore covers later ExecuteNoneQuery and
 * ExecuteDataTable calls until Commit or Rollback is called, and every caller in the process
 * shares that state.
 */
using Com.Obvivio.PubSystem.Common.Logs;
using Com.Obvivio.PubSystem.Common.Util;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

namespace Com.Obvivio.PubSystem.Common.sqlite
{
    public class SqliteDriverManage
    {
        /// <summary>
        /// Computed once when the type initializes, by plain concatenation with no separator added.
        /// For example, "C:\data\" + "app.db" works, but a path without a trailing separator runs
        /// into the file name. The field is public, so it can be reassigned afterwards.
        /// </summary>
        public static string ConnSqlLiteDbPath = SystemUtil.sqlitepath + SystemUtil.sqlitename;//指定当前软件执行目录下的数据库
        /// <summary>
        /// 定义访问SQlite数据库的连接字符串
        /// </summary>
        public static string ConnString
        {
            get
            {
                // Rebuilt on every read, so reassigning ConnSqlLiteDbPath affects each later
                // per-call connection. The shared connection in Open is not affected once it
                // exists.
                return string.Format("Data Source={0}", ConnSqlLiteDbPath);
            }
        }
        private static Log log = Log.GetLogger();
        private static void isConnString()
        {
            // Only an empty path throws here. A null path passes this check.
            if ("".Equals(ConnSqlLiteDbPath))
            {
                Exception ex = new Exception("请检查本地数据库的路径或数据库名！");
                throw ex;
            }
        }
        /// <summary>
        /// 返回一个DataTable对象
        /// </summary>
        /// <param name="sSQL">查询字符串</param>
        /// <returns>绑定了结果集的DataTable</returns>
        public static DataTable GetDataTable(string sSQL)
        {
            DataTable objDataTable = null;
            try
            {
                isConnString();

                SQLiteConnection objConn = new SQLiteConnection(ConnString);
                objConn.Open();
                SQLiteDataAdapter objAdp = new SQLiteDataAdapter(new SQLiteCommand()
                {
                    CommandType = CommandType.Text,
                    CommandText = sSQL,
                    Connection = objConn
                });
                objDataTable = new DataTable();
                // FillSchema first loads column types and key information from the source table.
                // Fill then places rows into that schema, so key constraints apply to the loaded
                // rows.
                objAdp.FillSchema(objDataTable, SchemaType.Source);
                objAdp.Fill(objDataTable);

                objConn.Close();

            }
            catch (Exception e)
            {
                throw e;
            }
            return objDataTable;
        }
        /// <summary>
        /// 返回无数据时需要返回结果的事物（如统计查询，判断值是否存在等）
        /// </summary>
        /// <param name="sSQL">查询语句</param>
        /// <returns></returns>
        public static object GetSingle(string sSQL)
        {
            DataTable dtTemp = GetDataTable(sSQL);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                // Returns the first column of the first row, which may be DBNull. An empty result
                // gives null instead.
                return dtTemp.Rows[0][0];
            }
            return null;
        }
        /// <summary>
        /// 取得最大的ID值
        /// </summary>
        /// <param name="sKeyField">关键字字段</param>
        /// <param name="sTableName">表名</param>
        /// <returns>返回当前最大的ID值</returns>
        public static int GetMaxID(string sKeyField, string sTableName)
        {
            // ifnull(...,0) makes an empty table yield 0 rather than NULL. Identifiers are
            // bracket-quoted after QuoteIdentifier doubles each "]", so a table named a]b becomes
            // [a]]b]. The value goes through ToString and Convert.ToInt32, so a maximum above
            // Int32.MaxValue throws OverflowException.
            DataTable dtMax = GetDataTable("select ifnull(max([" + QuoteIdentifier(sKeyField) + "]),0) as  MaxID from [" + QuoteIdentifier(sTableName) + "]");

            if (dtMax != null && dtMax.Rows.Count > 0)
            {
                return Convert.ToInt32(dtMax.Rows[0][0].ToString());
            }
            return 0;
        }

        private static string QuoteIdentifier(string name)
        {
            // Doubling "]" keeps the name inside its brackets. A null name yields null, which
            // concatenates as empty and gives "[]".
            return name == null ? null : name.Replace("]", "]]");
        }
        /// <summary>
        /// 返回带事物的 添加 修改 删除的方法
        /// </summary>
        /// <param name="sSQL">要提交的SQL语句</param>
        /// <param name="bUseTransaction">是否启用事务</param>
        /// <returns>成功返回true，失败返回false，否则抛出异常</returns>
        public static bool UpdateData(string sSQL, bool bUseTransaction)
        {
            // Returns true only when the statement reports at least one affected row. For example,
            // an UPDATE that matches no rows returns false without error, while any database
            // failure is rethrown rather than turned into false.
            int iResult = 0;
            string sServerException = string.Empty;

            if (!bUseTransaction)
            {
                SQLiteConnection myConnection = null;
                //不启用事务
                try
                {
                    isConnString();

                    myConnection = new SQLiteConnection(ConnString);
                    myConnection.Open();
                    SQLiteCommand myCommand = new SQLiteCommand(myConnection);
                    myCommand.CommandText = sSQL;
                    iResult = myCommand.ExecuteNonQuery();
                    myConnection.Close();
                }
                catch (Exception e)
                {
                    sServerException = e.Message;
                    iResult = -1;

                    throw e;
                }
                finally
                {
                    // Runs on both success and failure, so the connection is closed even when
                    // ExecuteNonQuery throws. Calling Close on an already closed connection does
                    // nothing.
                    if (myConnection != null)
                        myConnection.Close();
                }
            }
            else
            {
                DbTransaction myTrans = null;
                SQLiteConnection myConnection = null;
                //启用事务
                try
                {
                    isConnString();
                    myConnection = new SQLiteConnection(ConnString);
                    myConnection.Open();
                    myTrans = myConnection.BeginTransaction();

                    SQLiteCommand cmd = new SQLiteCommand(myConnection);
                    cmd.CommandText = sSQL;
                    iResult = cmd.ExecuteNonQuery();

                    // Commit happens only after ExecuteNonQuery returns. An exception before this
                    // point goes to the rollback in the catch block.
                    myTrans.Commit();
                    myConnection.Close();
                }
                catch (Exception ex)
                {
                    iResult = -1;
                    // myTrans is still null if the failure came from isConnString, the connection
                    // constructor or Open, and then there is nothing to roll back.
                    if (myTrans != null)
                        myTrans.Rollback();
                    throw ex;
                }
                finally
                {
                    if (myConnection != null)
                        myConnection.Close();
                }
            }

            return iResult > 0;
        }
        /// <summary>
        /// 返回带事物的 添加 修改 删除的方法
        /// </summary>
        /// <param name="sSQL">要提交的SQL语句</param>
        /// <param name="bUseTransaction">是否启用事务</param>
        /// <returns>成功返回true，失败返回false，否则抛出异常</returns>
        public static bool UpdateData(string sSQL, bool bUseTransaction, DbParameter[] paras)
        {
            // Same flow as the two-argument overload, with paras attached to the command before it
            // runs. Unlike ExecuteNoneQuery, this overload does not check paras for null before
            // AddRange.
            int iResult = 0;
            string sServerException = string.Empty;

            if (!bUseTransaction)
            {
                SQLiteConnection myConnection = null;
                //不启用事务
                try
                {
                    isConnString();

                    myConnection = new SQLiteConnection(ConnString);
                    myConnection.Open();
                    SQLiteCommand myCommand = new SQLiteCommand(myConnection);
                    myCommand.Parameters.AddRange(paras);
                    myCommand.CommandText = sSQL;
                    iResult = myCommand.ExecuteNonQuery();
                    myConnection.Close();
                }
                catch (Exception e)
                {
                    sServerException = e.Message;
                    iResult = -1;

                    throw e;
                }
                finally
                {
                    if (myConnection != null)
                        myConnection.Close();
                }
            }
            else
            {
                DbTransaction myTrans = null;
                SQLiteConnection myConnection = null;
                //启用事务
                try
                {
                    isConnString();
                    myConnection = new SQLiteConnection(ConnString);
                    myConnection.Open();
                    myTrans = myConnection.BeginTransaction();

                    SQLiteCommand cmd = new SQLiteCommand(myConnection);
                    cmd.Parameters.AddRange(paras);
                    cmd.CommandText = sSQL;
                    iResult = cmd.ExecuteNonQuery();

                    myTrans.Commit();
                    myConnection.Close();
                }
                catch (Exception ex)
                {
                    iResult = -1;
                    if (myTrans != null)
                        myTrans.Rollback();
                    throw ex;
                }
                finally
                {
                    if (myConnection != null)
                        myConnection.Close();
                }
            }

            return iResult > 0;
        }

        #region 5.06版本新增方法：连续多个重复的SQL语句操作数据
        /// <summary>
        /// 新增方法： 获取数据集的方法 连续执行多个重复的SQL语句对象，
        /// </summary>
        public static SQLiteConnection connection;//连接对象
        /// <summary>
        /// A single command is reused by every Execute* call. Each call overwrites its text and
        /// parameters, while Transaction stays set from BeginTransaction across calls.
        /// </summary>
        public static SQLiteCommand command;//命令对象，


        /// <summary>
        /// 新增方法 根据对象执行SQL语句
        /// </summary>
        /// <param name="sSQL">SQL语句</param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNoneQuery(string sSQL, DbParameter[] paras)
        {
            // Returns the affected-row count from ExecuteNonQuery. It runs inside the pending
            // transaction if one was begun and not yet committed or rolled back.
            int retValue = 0;
            try
            {
                Open();
                command.CommandText = sSQL;
                command.CommandType = CommandType.Text;
                // Clearing first stops parameters from the previous call on the shared command
                // from carrying into this statement. A null paras runs the statement with no
                // parameters.
                command.Parameters.Clear();
                if (paras != null)
                {
                    command.Parameters.AddRange(paras);
                }
                retValue = command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw e;
            }
            return retValue;
        }

        /// <summary>
        /// 方法 启用事务处理代码
        /// </summary>
        public static void BeginTransaction()
        {
            SQLiteTransaction tran = null;
            try
            {
                Open();
                tran = connection.BeginTransaction();
                // Attaching the transaction to the shared command is what makes the later Execute*
                // calls run inside it.
                command.Transaction = tran;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 方法 处理事务的提交
        /// </summary>
        public static void Commit()
        {

            try
            {
                Open();
                // This requires an earlier BeginTransaction. Otherwise command.Transaction is null
                // and this line throws.
                command.Transaction.Commit();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 方法 在出现异常时 进行回滚事务
        /// </summary>
        public static void Rollback()
        {
            try
            {
                Open();
                // Like Commit, this only works after BeginTransaction has set command.Transaction.
                command.Transaction.Rollback();
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 初始化连接连接对象
        /// </summary>
        public static void Open()
        {
            // Safe to call repeatedly: it creates the connection once, reopens it when its state
            // is Closed, and creates the command once bound to that connection. Unlike the
            // per-call methods, it does not run isConnString, so an empty path reaches the
            // SQLiteConnection constructor.
            try
            {
                if (connection == null)
                {
                    connection = new SQLiteConnection(ConnString);
                }
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }

                if (command == null)
                {
                    command = new SQLiteCommand();
                    command.Connection = connection;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 根据查询语句 绑定DataTable数据
        /// </summary>
        /// <param name="sSQL">Sql语句</param>
        /// <param name="paras">参数</param>
        /// <returns>绑定后的DataTable对象</returns>
        public static DataTable ExecuteDataTable(string sSQL, DbParameter[] paras)
        {
            DataTable dtTemp = null;
            try
            {
                Open();
                command.CommandText = sSQL;
                command.CommandType = CommandType.Text;
                command.Parameters.Clear();

                if (paras != null)
                {
                    command.Parameters.AddRange(paras);
                }

                // The adapter uses the shared, already open connection. DataAdapter leaves an open
                // connection open after Fill, so the connection stays available to later calls.
                SQLiteDataAdapter objAdp = new SQLiteDataAdapter(command);
                dtTemp = new DataTable();
                objAdp.FillSchema(dtTemp, SchemaType.Source);
                objAdp.Fill(dtTemp);
            }
            catch (Exception e)
            {
                throw e;
            }
            return dtTemp;
        }

        /// <summary>
        /// 返回无数据时需要返回结果的事物（如统计查询，判断值是否存在等）
        /// </summary>
        /// <param name="sSQL">查询语句</param>
        /// <returns></returns>
        public static object ExecuteScalar(string sSQL)
        {
            // Unlike ADO.NET ExecuteScalar, this loads the whole result into a DataTable and then
            // takes the first column of the first row. It returns null when there are no rows.
            DataTable dtTemp = ExecuteDataTable(sSQL, null);
            if (dtTemp != null && dtTemp.Rows.Count > 0)
            {
                return dtTemp.Rows[0][0];
            }
            return null;
        }
        /// <summary>
        /// 取得最大的ID值
        /// </summary>
        /// <param name="sKeyField">关键字字段</param>
        /// <param name="sTableName">表名</param>
        /// <returns>返回当前最大的ID值</returns>
        public static int ExecuteMaxID(string sKeyField, string sTableName)
        {
            // Same query and conversion as GetMaxID, but it runs on the shared connection. Because
            // of that, it also sees rows written by a transaction that has not yet been committed.
            DataTable dtMax = ExecuteDataTable("select ifnull(max([" + QuoteIdentifier(sKeyField) + "]),0) as  MaxID from [" + QuoteIdentifier(sTableName) + "]", null);

            if (dtMax != null && dtMax.Rows.Count > 0)
            {
                return Convert.ToInt32(dtMax.Rows[0][0].ToString());
            }
            return 0;
        }
        #endregion
    }
}
