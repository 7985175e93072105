/*
 * Keeps a second static SQL Server connection and shared command, separate from SqlDateAccess,
 * with settings read from SqlQtPacs.ini. The static members work in the same order as
 * SqlDateAccess: OpenConnection rebuilds the connection string and replaces the connection and
 * command, GetConnection opens a connection only when none is held, and ExecuteDataSet fills a
 * DataSet through the shared command. The instance method Query instead opens its own connection
 * on each call, binds SqlParameter values, and disposes that connection when done; it shares only
 * the connection string.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public   class SqlDateAccessForPace 
    {
        /// <summary>
        /// GetConnectionString fills this; ExecuteDataSet and Query build it only when it is empty,
        /// while OpenConnection rebuilds it every time.
        /// </summary>
        static String connectionString="";
        public static SqlCommand command = null;
        public static string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }
        public static IDbCommand GetDbCommand()
        {
            if (command == null)
            {
                // The command is made with whatever connection is held, even none; OpenConnection
                // replaces it with a command bound to the connection it opens.
                command = new SqlCommand("", (SqlConnection)connection);
            }
            return command;
        }
        public static IDbConnection OpenConnection()
        {
           
            GetConnectionString();
            if (connectionString == "")
            {
                Exception ex = new Exception("连接字符串未初始化");
                throw ex;
            }        
            try
            {
                // Closing the open connection before replacing it keeps at most one open
                // connection in the static field.
                if (connection != null && connection.State == ConnectionState.Open)
                    CloseConnection();
                connection = new SqlConnection(connectionString);
                connection.Open();
                command = new SqlCommand("", (SqlConnection)connection);
               
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return connection;
        }
        public static IDbConnection GetConnection()
        {
            if (connection == null)
            {
                OpenConnection();
            }
            return connection;
        }
    
        public static void CloseConnection()
        {
            try
            {
                // A connection that is already closed is neither disposed nor cleared, and
                // ExecuteDataSet reopens it later.
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static SqlConnection connection=null;
       // 通过类的GetPrivateProfileString对INI文件的键和值进行查询  
       [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal,int size, string filePath); 
        //判断文件是否存在
        public static bool ExistIniFile(String filePath)
        {
            return File.Exists(filePath);
        }
        /// <summary>
        /// 获得连接字符串
        /// </summary>
        private static void GetConnectionString()
        {
            String ServerIP, SqlServerDB, SQLLoginuser, SQLPSW, iniFile;
            ServerIP = "";
            SqlServerDB = "";
            SQLLoginuser = "";
            SQLPSW = "";
            iniFile = "";
            String zs_Observation = SystemUtil.GetSystemParameter("ZS_Observation");
            // The path does not depend on any parameter: it is always SqlQtPacs.ini under the
            // startup path plus SystemUtil.secondPath.
            iniFile = Application.StartupPath + SystemUtil.secondPath+"/SqlQtPacs.ini";
            try
            {
                if (!ExistIniFile(iniFile))
                {
                    throw new Exception("找不到配置文件！配置文件的正确路径为【" + Path.GetFullPath(iniFile) + "】！");
                }
                ServerIP = ReadValueFromIniFile("DBSet", "SqlServerIP", iniFile);
                SqlServerDB = ReadValueFromIniFile("DBSet", "SqlServerDB", iniFile);
                SQLLoginuser = ReadValueFromIniFile("DBSet", "SqlLoginuser", iniFile);
                SQLPSW = ReadValueFromIniFile("DBSet", "SqlServerPwd", iniFile);
                // When the database name is empty the user may accept "." instead; declining
                // throws, and the catch below rewraps that exception with its message only.
                if (SqlServerDB == null || SqlServerDB == "")
                {
                    if (MessageBox.Show("配置信息读取错误，是否启用默认设置？", "辅助输入法", MessageBoxButtons.YesNo ,MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        SqlServerDB = ".";
                    }
                    else
                        throw new Exception("配置信息读取错误！");
                }
                // For server S, database D, user U and password P this gives
                // server=S;database=D;uid=U;pwd=P.
                connectionString = "server=" + ServerIP + ";database=" + SqlServerDB + ";uid=" + SQLLoginuser + ";pwd=" + SQLPSW;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// 提取INI文件配置内容
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static String ReadValueFromIniFile(String Section, string Key, string filePath)
        {
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            // Up to 255 characters are read into the buffer; a missing file, section or key gives
            // the empty default.
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, filePath);
            return temp.ToString();
        }
        /// <summary>
        /// 带返回结果集的select语句,返回结果并转换以DataSet格式返回
        /// </summary>
        /// <param name="queryString"></param>
        /// <returns></returns>
        public static DataSet ExecuteDataSet(String queryString)
        {
            // This fills the connection string. GetConnection then opens the shared connection
            // and command when no connection is held.
            if (string.IsNullOrEmpty(connectionString))
            {
                GetConnectionString();
            }
            GetConnection();
            command.CommandText = queryString;
            command.CommandType = CommandType.Text;
            // Text and parameters left by an earlier call on the shared command are replaced and
            // cleared here.
            command.Parameters.Clear();
            SqlDataAdapter da = new SqlDataAdapter();
            DataSet ds = new DataSet();

            try
            {
                //如果连接没有被打开，则打开连接对象
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                }
                da.SelectCommand = command;//设置数据适配器游标
                DateTime start = DateTime.Now;
                // Fill leaves the connection as it found it, so the connection opened above stays
                // open after the call.
                da.Fill(ds);
                int tMillSeconds = DateTime.Now.Subtract(start).Milliseconds;
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds; //返回数据集对象
        }

        public DataSet Query(string SQLString, params SqlParameter[] cmdParms)
        {
            // Only the static connection string is shared; the local connection below has the same
            // name as the static field and hides it, so this method never uses the shared
            // connection or command.
            if (string.IsNullOrEmpty(connectionString))
            {
                GetConnectionString();
            }
         
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand();
                // PrepareCommand opens the local connection, and the using block disposes it
                // whether the DataSet is returned or an exception leaves.
                PrepareCommand(cmd, connection, null, SQLString, cmdParms);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataSet ds = new DataSet();
                    try
                    {
                        // Results go into a table named "ds". The parameters are cleared afterward
                        // so the same SqlParameter objects can be added to another command, which
                        // SqlClient refuses while they still belong to this one.
                        da.Fill(ds, "ds");
                        cmd.Parameters.Clear();
                    }
                    catch (SqlException ex)
                    {
                        // Only a SqlException is rewrapped, keeping just its message; other
                        // exceptions pass through unchanged.
                        throw new Exception(ex.Message);
                    }
                    return ds;
                }
            }
        }

        private static void PrepareCommand(SqlCommand cmd, SqlConnection conn, SqlTransaction trans, string cmdText, SqlParameter[] cmdParms)
        {
            // The connection is opened only when it is not already open, so a caller may pass
            // either.
            if (conn.State != ConnectionState.Open)
                conn.Open();
            cmd.Connection = conn;
            cmd.CommandText = cmdText;

            // A transaction is attached only when one is given; Query always passes null.
            if (trans != null)
                cmd.Transaction = trans;

            cmd.CommandType = CommandType.Text;
            if (cmdParms != null)
            {
                foreach (SqlParameter parameter in cmdParms)
                {
                    // A null Value on an Input or InputOutput parameter is replaced by
                    // DBNull.Value, which SqlClient sends as SQL NULL; Output and ReturnValue
                    // parameters keep their value.
                    if ((parameter.Direction == ParameterDirection.InputOutput || parameter.Direction == ParameterDirection.Input) &&
                        (parameter.Value == null))
                    {
                        parameter.Value = DBNull.Value;
                    }
                    cmd.Parameters.Add(parameter);
                }
            }
        }
    }
}
