/*
 * Static helpers that run SQL against the database whose provider type and connection string come
 * from the configuration file. ExecuteDataSet, ExecuteNoneQuery and ExecuteReader each open a
 * fresh connection; the first two close it before returning, and the reader closes it when the
 * reader itself is closed. A separate shared connection and command are created lazily and kept
 * for the life of the process.
 */
using System;
using System.Data;
using System.Data.Common;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Data
{
    /// <summary>
    /// 直连数据库访问。ADO.NET 提供程序（DbProviderFactory 类型名）与连接串取自配置文件 [DATABASE] 节
    /// </summary>
    public class OracleDataAccess
    {
        private static DbProviderFactory Factory()
        {
            // The provider is resolved by type name on every call; throwOnError makes a wrong name
            // fail here, and the static Instance field is where ADO.NET provider factories expose
            // their single instance.
            Type type = Type.GetType(SystemUtil.ini.IniReadValue("DATABASE", "PROVIDER"), true);
            return (DbProviderFactory)type.GetField("Instance").GetValue(null);
        }

        private static DbConnection CreateConnection()
        {
            DbConnection conn = Factory().CreateConnection();
            conn.ConnectionString = SystemUtil.ini.IniReadValue("DATABASE", "CONNECTION");
            conn.Open();
            return conn;
        }

        private static DbConnection sharedConnection;
        private static DbCommand sharedCommand;

        /// <summary>
        /// 共用的连接（由调用方打开）与其上的命令
        /// </summary>
        public static DbConnection connection
        {
            get
            {
                if (sharedConnection == null)
                {
                    // Created once and not opened here, so whoever uses it must open and close it.
                    sharedConnection = Factory().CreateConnection();
                    sharedConnection.ConnectionString = SystemUtil.ini.IniReadValue("DATABASE", "CONNECTION");
                }
                return sharedConnection;
            }
        }

        public static DbCommand command
        {
            // Created on first use against the shared connection and reused afterwards.
            get { return sharedCommand ?? (sharedCommand = connection.CreateCommand()); }
        }

        private static DbCommand CreateCommand(DbConnection conn, string sql, DbParameter[] parameters)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            if (parameters != null)
            {
                foreach (DbParameter p in parameters)
                {
                    // Each parameter is rebuilt by the configured provider, copying only name and
                    // value, so callers may pass any DbParameter; a null value is sent as DBNull.
                    DbParameter q = cmd.CreateParameter();
                    q.ParameterName = p.ParameterName;
                    q.Value = p.Value ?? DBNull.Value;
                    cmd.Parameters.Add(q);
                }
            }
            return cmd;
        }

        public static DataSet ExecuteDataSet(string sql, params DbParameter[] parameters)
        {
            using (DbConnection conn = CreateConnection())
            {
                DbDataAdapter adapter = Factory().CreateDataAdapter();
                adapter.SelectCommand = CreateCommand(conn, sql, parameters);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                return ds;
            }
        }

        public static int ExecuteNoneQuery(string sql, params DbParameter[] parameters)
        {
            using (DbConnection conn = CreateConnection())
            {
                return CreateCommand(conn, sql, parameters).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 读取器关闭时一并关闭连接
        /// </summary>
        public static IDataReader ExecuteReader(string sql, params DbParameter[] parameters)
        {
            // The connection is not disposed here because it must stay open while the caller
            // reads; disposing the reader closes it.
            return CreateCommand(CreateConnection(), sql, parameters).ExecuteReader(CommandBehavior.CloseConnection);
        }
    }
}
