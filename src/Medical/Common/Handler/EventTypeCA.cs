/*
 * Lists certificate-authority event kinds with numeric codes 0 to 5; each member's Description
 * attribute holds its Chinese display label.
 */
using System.ComponentModel;

namespace Medical.Common.Handler
{
    /// <summary>
    /// CA事件类型
    /// </summary>
    public enum EventTypeCA
    {
        [Description("证书登陆")]
        Event_Login = 0,
        [Description("证书绑定")]
        Event_Bind = 1,
        [Description("解除绑定")]
        Event_UnBind = 2,
        [Description("数字签名")]
        Event_Sign = 3,
        [Description("签章")]
        Event_Stamp = 4,
        [Description("时间戳")]
        Event_TimeEncrypt = 5
    }
}
