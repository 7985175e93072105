/*
 * Certificate event kinds with explicit codes 0 to 8; here Event_Bind is 3, whereas in EventTypeCA
 * it is 1.
 */
namespace Com.Obvivio.PubSystem.Common.Certificate
{
    /// <summary>
    /// CA事件类型
    /// </summary>
    public enum CertificateEventType
    {
        Event_Login = 0,
        Event_Locked = 1,
        Event_UnLocked = 2,
        Event_Bind = 3,
        Event_UnBind = 4,
        Event_Sign = 5,
        Event_Complete = 6,
        Event_ReportLoss = 7,
        Event_RemoveReportLoss = 8
    }
}
