/*
 * Holds one process-wide SQL Server connection and one command in static fields and runs text
 * queries into a DataSet through them. OpenConnection builds the connection string from an INI
 * file chosen by the ZS_Observation system parameter, closes any open connection, then opens a new
 * one and creates a command bound to it. GetConnection opens a connection only when none is held,
 * CloseConnection clears the reference so the next GetConnection opens afresh, and ExecuteDataSet
 * reuses the shared command for each query.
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
    public   class SqlDateAccess 
    {
        /// <summary>
        /// GetConnectionString sets this on each OpenConnection, so a value assigned through
        /// ConnectionString is overwritten the next time a connection is opened.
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
            // Called before any connection exists, this builds a command with no connection;
            // OpenConnection later replaces it with one bound to the connection it opens.
            if (command == null)
            {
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
                // An open connection is closed and disposed first so that only one stays held; a
                // non-null connection that is already closed is simply replaced.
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
                // Only a connection that is not already Closed is disposed and the field cleared;
                // a closed one stays referenced, and ExecuteDataSet reopens it.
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
            // The parameter is compared after lowering, so "M" and "m" pick the same file; any
            // other value, or null, leaves iniFile empty and the check below throws.
            String zs_Observation = SystemUtil.GetSystemParameter("ZS_Observation");
            //血清分离胶
            if (zs_Observation !=null && zs_Observation.ToLower() == "m")
                iniFile = Application.StartupPath +SystemUtil.secondPath +"/SqlJY.ini";      
            //血型分离胶
            else if (zs_Observation != null && zs_Observation.ToLower() == "x")
                iniFile = Application.StartupPath + SystemUtil.secondPath+"/ShXhJySql.ini";
            //尿液工作站
            else if (zs_Observation != null && zs_Observation.ToLower() == "w")
                iniFile = Application.StartupPath + SystemUtil.secondPath+"/MWjySql.ini";  
            else if (zs_Observation != null && zs_Observation.ToLower() == "h")
                iniFile = Application.StartupPath  + "/SqlXmhqLis.ini";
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
                // Only an empty database name offers the user a fallback; an empty server, user or
                // password goes into the string as it is.
                if (SqlServerDB == null || SqlServerDB == "")
                {
                    if (MessageBox.Show("配置信息读取错误，是否启用默认设置？", "辅助输入法", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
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
                // The exception is rethrown with its message only, so its original type and stack
                // trace are not kept.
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
            // The value is read into a 255-character buffer, so a longer value comes back cut
            // short; a missing file, section or key gives the empty default.
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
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
            // When no connection is held, GetConnection opens one and rebuilds the command.
            GetConnection();
            command.CommandText=queryString;
            command.CommandType = CommandType.Text;
            // The shared command may still hold text and parameters from an earlier call, so both
            // are reset before use.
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
                // Fill leaves the connection in the state it found it, so the connection opened
                // above stays open afterward.
                da.Fill(ds);
                int tMillSeconds = DateTime.Now.Subtract(start).Milliseconds;
            }
            catch (Exception e)
            {
                throw e;
            }
            return ds; //返回数据集对象
        }


    }
}
