/*
 * Provides one shared, lazily created logger that appends GB2312-encoded text to three files in a
 * log folder under the application's startup path. GetLogger builds the paths on first use and
 * creates the folder and any missing files; later calls return the same instance. WriteInfo, Write
 * and the exception overloads append timestamped lines to successlog.txt. WriteConst appends raw
 * lines to constfile.txt, and errorslog.txt only records failures of those writes. Each write
 * locks the shared instance and catches its own errors, so logging calls do not throw back to
 * callers.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Logs
{
    /// <summary>
    /// 日志记录
    /// </summary>
    public class Log
    {
        private static Log _instance = null;
        /// <summary>
        /// Set only when the instance is first built; later GetLogger(o) calls leave it unchanged,
        /// so the class name printed by Write comes from the first caller.
        /// </summary>
        private static object obj = null;

        /// <summary>
        /// GB2312编码
        /// </summary>
        public Encoding encoding = System.Text.Encoding.GetEncoding("gb2312");
        /// <summary>
        /// windows下的换行符
        /// </summary>
        public String breakChar = "\r\n";

        #region 构造函数
        Log()
        {
        }

        private string _logPath = "";
        private string _errorsfilename = "";    // 写日志失败时的日志文件
        private string _sucessfilename = "";    // 写成功日志的日志文件
        private string _constfilename = "";     // 写常量日志文件
        /// <summary>
        /// 获取日志对象
        /// </summary>
        /// <returns></returns>
        public static Log GetLogger()
        {
            return GetLogger(null);
        }
        /// <summary>
        /// 获取日志对
        /// </summary>
        /// <param name="o">需要记录日志的类的对象</param>
        /// <returns></returns>
        public static Log GetLogger(object o)
        {
            if (_instance == null)
            {
                _instance = new Log();
                _instance._logPath = Application.StartupPath + SystemUtil.secondPath;
                _instance._errorsfilename = _instance._logPath + "\\errorslog.txt";
                _instance._sucessfilename = _instance._logPath + "\\successlog.txt";
                _instance._constfilename = _instance._logPath + "\\constfile.txt";
                obj = o;
                // Creates the log folder, then empty log files up front so later appends find them in place.
                _instance.CheckLogPath();
                if (!File.Exists(_instance._errorsfilename))
                {
                    File.Create(_instance._errorsfilename).Close();
                }
                if (!File.Exists(_instance._sucessfilename))
                {
                    File.Create(_instance._sucessfilename).Close();
                }
                if (!File.Exists(_instance._constfilename))
                {
                    File.Create(_instance._constfilename).Close();
                }
            }
            return _instance;
        }

        // 是否已经检查了日志路径
        private bool hasCheckedLogPath = false;
        #endregion

        #region 写入信息
        public void WriteInfo(String message)
        {
            Write(false, message);
        }
        #endregion

        #region 写入异常
        public void Write(String message)
        {
            Write(true, message);
        }
        #endregion
        
        #region 成功日志
        /// <summary>
        /// 写入异常，成功的日志信息Log
        /// </summary>
        /// <param name="message"></param>
        private void Write(bool frontclass, String message)
        {
            try
            {
                CheckLogPath();
                // Writes are serialized on the shared instance, so concurrent calls within the
                // process do not interleave their lines.
                lock (_instance)
                {
                    using (StreamWriter sw = new StreamWriter(_sucessfilename, true, encoding))
                    {
                        // hh is a 12-hour clock with no AM/PM marker, so 14:05:09 is written as
                        // 02:05:09.
                        sw.Write(System.DateTime.Now.ToString("yyyyMMdd hh:mm:ss") + " ");
                        // Only the Write paths (frontclass true) add the type name after the
                        // timestamp. WriteInfo omits it, and so does every call when the logger
                        // was first created with null.
                        if (frontclass && obj!=null) sw.Write(obj.GetType().FullName + " ");
                        sw.WriteLine(message);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure opening or writing the file goes to the errors log instead of
                // propagating.
                HandleLogError(ex);
            }
        }
        #endregion
 
        #region EX无法定位的错误
        /// <summary>
        /// 输出异常对象的需要记录的信息
        /// </summary>
        /// <param name="message"></param>
        /// <param name="exception"></param>
        public void Write(String message, Exception exception)
        {
            // exception.ToString() includes the type, the message and the stack trace, and the
            // combined text goes through Write(string), so it also gets the class-name prefix.
            Write(message + breakChar + "Exception:" + exception.ToString());
        }

        public void Write(string message, string info)
        {
            Write(message + breakChar + "Exception:" + info);
        }
        #endregion

        #region 错误处理
        /// <summary>
        /// 如果记录日志出错
        /// </summary>
        /// <param name="ex"></param>
        private void HandleLogError(Exception ex)
        {
            //检查数据目录
            CheckLogPath();
            lock (_instance)
            {
                try
                {
                    // Failures here are swallowed too, because there is no further place to report
                    // them.
                    using (StreamWriter sw = new StreamWriter(_errorsfilename, true, encoding))
                    {
                        sw.WriteLine(System.DateTime.Now.ToString("yyyyMMdd hh:mm:ss"));
                        sw.WriteLine("写日志文件的时候发生了异常:" + ex.Message);
                    }
                }
                catch
                {
                }
            }
        }
        #endregion

        #region 检查日志文件夹在不在，不在的话，创建
        private void CheckLogPath()
        {
            if (hasCheckedLogPath)
            {
            }
            else
            {
                try
                {
                    // Errors creating the folder are swallowed; a folder that is still missing
                    // then shows up as a failed write handled by HandleLogError.
                    if (!Directory.Exists(_logPath))
                    {
                        Directory.CreateDirectory(_logPath);
                    }
                }
                catch
                {
                }
            }

        }
        #endregion

        #region 记录常量信息
        /// <summary>
        /// 记录常量信息
        /// </summary>
        /// <param name="message"></param>
        public void WriteConst(String message)
        {
            try
            {
                CheckLogPath();
                lock (_instance)
                {
                    using (StreamWriter sw = new StreamWriter(_constfilename, true, encoding))
                    {
                        // Constant entries are written as given, with no timestamp or class name.
                        sw.WriteLine(message);
                    }
                }
            }
            catch (Exception ex)
            {
                HandleLogError(ex);
            }
        } 
        #endregion
    }
}
