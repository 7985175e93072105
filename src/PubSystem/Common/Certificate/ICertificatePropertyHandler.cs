using AxSBFJCAENANDSIGNLib;

namespace Com.Obvivio.PubSystem.Common.Certificate
{
    /// <summary>
    /// 证书属性处理接口
    /// </summary>
    public interface ICertificatePropertyHandler
    {
        /// <summary>
        /// 关闭设备
        /// </summary>
        void CloseUKey();
        /// <summary>
        /// 获取证书BASE64格式串
        /// </summary>
        /// <returns>string</returns>
        string GetCertData();
        /// <summary>
        /// 获取SHA1Hash
        /// </summary>
        /// <returns>string</returns>
        string GetCertHash();
        /// <summary>
        /// 获取证书序列号
        /// </summary>
        /// <returns>string</returns>
        string GetCertSerial();
        /// <summary>
        /// 获取证书生效时间
        /// </summary>
        /// <returns>YYYY-MM-DD HH:MM:SS</returns>
        string GetEffectiveDate();
        /// <summary>
        /// 获取证书到期时间
        /// </summary>
        /// <returns>YYYY-MM-DD HH:MM:SS</returns>
        string GetExpirationDate();
        /// <summary>
        /// 证书颁发者
        /// </summary>
        /// <returns>string</returns>
        string GetIssueFrom();
        /// <summary>
        /// 证书使用者
        /// </summary>
        /// <returns>string</returns>
        string GetIssueTo();
        /// <summary>
        /// 获取证书的PublicKey
        /// </summary>
        /// <returns>XML格式PublicKey</returns>
        string GetPublicKey();
        /// <summary>
        /// 获取证书版本
        /// </summary>
        /// <returns>int</returns>
        int GetVersion();
        /// <summary>
        /// Exposes the underlying ActiveX signing control, so callers can bypass the methods above.
        /// </summary>
        AxSBFjCAEnAndSign SignObject { get; }
        /// <summary>
        /// 判断是否插入设备
        /// </summary>
        /// <returns>true：是 false：否</returns>
        bool IsInsertUKey();
        /// <summary>
        /// 加载证书
        /// </summary>
        /// <returns>bool</returns>
        bool OpenCert();
        /// <summary>
        /// 打开证书
        /// </summary>
        /// <param name="cerPsw">证书密码</param>
        /// <returns>bool</returns>
        bool OpenCertByPassword(string cerPsw);
        /// <summary>
        /// 加载证书(无密码)
        /// </summary>
        /// <returns>bool</returns>
        bool OpenCertWithoutPsw();
    }
}
