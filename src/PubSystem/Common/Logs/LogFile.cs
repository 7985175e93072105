/*
 * Appends one line per call to a fixed path; the lock serializes writers that share one instance,
 * and a missing file is created on first write.
 */
using System;
using System.IO;

namespace Com.Obvivio.PubSystem.Common.Logs
{
    /// <summary>
    /// 接口日志文件：每次写入一行，追加到文件末尾
    /// </summary>
    public class LogFile
    {
        private readonly string path;

        public LogFile(string path)
        {
            this.path = path;
        }

        public void WriteLog(string message)
        {
            lock (this)
            {
                File.AppendAllText(path, message + Environment.NewLine);
            }
        }
    }
}
