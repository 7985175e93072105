using System.Collections;


namespace Com.Obvivio.PubSystem.Common.Certificate
{
    /// <summary>
    /// CA用户操作类
    /// </summary>
    public interface ICertificateUserHandler
    {
        /// <summary>
        /// 绑定证书
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <param name="userName">用户名称</param>
        /// <param name="myCertificateSignHandler">CertificateSignHandler</param>
        void BindCert(int userId, string userName, ICertificatePropertyHandler myCertificateSignHandler);
        /// <summary>
        /// 取得用户身份证
        /// </summary>
        /// <param name="serialNumber">用户证书序列号</param>
        /// <returns>身份证</returns>
        string GetUserCardNumber(string serialNumber);
        /// <summary>
        /// 获取用户ID
        /// </summary>
        /// <param name="serialNumber">用户证书序列号</param>
        /// <returns>用户ID</returns>
        int GetUserId(string serialNumber);
        /// <summary>
        /// 返回用户绑定的证书序列号
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns>string</returns>
        string GetXlh(int userId,int isAll);
        /// <summary>
        /// 查询用户绑定记录
        /// </summary>       
        /// <param name="serialNumber">用户证书序列号</param>
        /// <param name="userID">用户ID</param>
        /// <returns>ArrayList</returns>
        ArrayList QueryBindData(string serialNumber, int? userID);
        /// <summary>
        /// 显示截止日期提示消息
        /// </summary>
        /// <param name="certificatePropertyHandler">CertificatePropertyHandler</param>
        void ShowJZRQMessage(ICertificatePropertyHandler certificatePropertyHandler);
        /// <summary>
        /// 解除绑定
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns>1:成功,-1:失败,0(默认):异常</returns>
        int UnBindCert(int userId);
        /// <summary>
        /// 解除绑定
        /// </summary>
        /// <param name="serialNumber">用户证书序列号</param>
        /// <returns>1:成功,-1:失败,0(默认):异常</returns>
        int UnBindCert(string serialNumber);
    }
}
