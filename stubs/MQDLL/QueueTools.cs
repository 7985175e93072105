// Stand-in for the MQDLL message-queue client: the default queue manager, in this process, keeps each message put on a
// queue (name and type) until a get takes it; a get by id takes that message (an empty id: the oldest), waiting up to the
// time given, and answers 2033 (no message) when there is none. Other calls answer 1 (done).
using System;
using System.Collections.Generic;
using System.Threading;

namespace MQDLL
{
    public class QueueTools
    {
        public const int OK = 1;
        public const int NoMessage = 2033;
        private static readonly Dictionary<string, List<KeyValuePair<string, string>>> queues = new Dictionary<string, List<KeyValuePair<string, string>>>();

        public int connect(string queueManager)
        {
            return OK;
        }

        public int disconnect()
        {
            return OK;
        }

        public int putMsg(string queue, string type, string message, ref string messageId)
        {
            messageId = Guid.NewGuid().ToString("N");
            lock (queues)
            {
                Queue(queue, type).Add(new KeyValuePair<string, string>(messageId, message));
                Monitor.PulseAll(queues);
            }
            return OK;
        }

        public int getMsgById(string queue, string type, int wait, string messageId, ref string message)
        {
            DateTime end = DateTime.Now.AddMilliseconds(wait);
            lock (queues)
            {
                while (true)
                {
                    List<KeyValuePair<string, string>> list = Queue(queue, type);
                    int i = list.FindIndex(m => string.IsNullOrEmpty(messageId) || m.Key == messageId);
                    if (i >= 0)
                    {
                        message = list[i].Value;
                        list.RemoveAt(i);
                        return OK;
                    }
                    TimeSpan left = end - DateTime.Now;
                    if (left <= TimeSpan.Zero)
                    {
                        return NoMessage;
                    }
                    Monitor.Wait(queues, left);
                }
            }
        }

        private static List<KeyValuePair<string, string>> Queue(string queue, string type)
        {
            List<KeyValuePair<string, string>> list;
            if (!queues.TryGetValue(queue + "/" + type, out list))
            {
                queues[queue + "/" + type] = list = new List<KeyValuePair<string, string>>();
            }
            return list;
        }
    }
}
