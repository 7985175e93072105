using System.Collections;

namespace Com.Obvivio.PubSystem.Common.Certificate
{
    /// <summary>
    /// CA事件记录
    /// </summary>
    public interface ICertificateEventNotes
    {
        /// <summary>
        /// 记录事件
        /// </summary>
        /// <param name="serialNumber">用户证书序列号</param>       
        /// <param name="systemCode">机构Code</param>
        /// <param name="userId">用户ID</param>
        /// <param name="userName">用户名称</param>
        /// <param name="certificateEventType">CA事件类型</param>       
        /// <param name="mark">备注</param>
        void LogEvent(string serialNumber, string systemCode, int userId, string userName, CertificateEventType certificateEventType,  string mark);

        /// <summary>
        /// 查询事件记录
        /// </summary>
        /// <param name="serialNumber">用户证书序列号</param>
        /// <param name="userID">用户ID</param>
        /// <returns>ArrayList</returns>
        ArrayList QueryEventData(string serialNumber, int? userID);
    }
}
