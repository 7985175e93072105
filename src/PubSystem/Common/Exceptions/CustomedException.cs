/*
 * Plain Exception subclass that only carries a message; it adds no fields and takes no inner
 * exception.
 */
using System;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// 业务规则异常，消息直接提示给用户
    /// </summary>
    public class CustomedException : Exception
    {
        public CustomedException(string message)
            : base(message)
        {
        }
    }
}
