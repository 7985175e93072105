/*
 * Wraps two kinds of failure in one type: a Hessian client exception, kept as the inner exception
 * with its message and full text, or a failed server result, whose description and exception text
 * are copied with no inner exception. Both fields are set only in the constructors.
 */
using System;
using com.obvivio.his.model.common;
using hessiancsharp.io;

namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    /// <summary>
    /// 服务调用异常：ErrMsg 为提示信息，ErrInfo 为详细信息
    /// </summary>
    public class ServiceException : Exception
    {
        private string errMsg;
        private string errInfo;

        /// <summary>
        /// 连接服务器失败
        /// </summary>
        public ServiceException(CHessianException he)
            : base(he.Message, he)
        {
            errMsg = he.Message;
            errInfo = he.ToString();
        }

        /// <summary>
        /// 服务端返回的失败结果
        /// </summary>
        public ServiceException(OutPutData outputData)
            : base(outputData.Describe)
        {
            errMsg = outputData.Describe;
            errInfo = outputData.ExceptionMsg;
        }

        public string ErrMsg
        {
            get { return errMsg; }
        }

        public string ErrInfo
        {
            get { return errInfo; }
        }
    }
}
