/*
 * Static pass-throughs to the shared logger: Info goes to WriteInfo and Error goes to Write, each
 * fetching the logger through Log.GetLogger on every call.
 */
using Com.Obvivio.PubSystem.Common.Logs;

namespace Com.Obvivio.PubSystem.Common.Sevicetransfer
{
    /// <summary>
    /// 服务访问日志，写入客户端日志目录
    /// </summary>
    public class LogHelper
    {
        public static void Info(string message)
        {
            Log.GetLogger().WriteInfo(message);
        }

        public static void Error(string message)
        {
            Log.GetLogger().Write(message);
        }
    }
}
