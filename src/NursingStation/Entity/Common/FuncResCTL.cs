/*
 * Carries one call's outcome as plain settable fields: a success flag, a message text and a
 * response string.
 */
namespace Com.Obvivio.NursingStation.Entity.Common
{
    /// <summary>
    /// 接口调用结果：是否成功、提示信息、返回内容
    /// </summary>
    public class FuncResCTL
    {
        public bool Issuccess { get; set; }

        public string Msg { get; set; }

        public string Response { get; set; }
    }
}
