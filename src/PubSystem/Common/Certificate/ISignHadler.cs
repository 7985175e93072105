using AxSBFJCAENANDSIGNLib;

namespace Com.Obvivio.PubSystem.Common.Certificate
{
    /// <summary>
    /// 签名处理接口
    /// </summary>
    public interface ISignHadler
    {
        /// <summary>
        /// 获取签章中证书序列号
        /// </summary>
        /// <returns>string</returns>
        string GetCertSer();
        /// <summary>
        /// 返回用户绑定的证书序列号
        /// </summary>
        /// <param name="userId">用户ID</param>
        /// <returns>序列号</returns>
        string GetXlh(int userId, int isAll);
        /// <summary>
        /// 是否有签名数据
        /// </summary>
        /// <param name="WSID">病历流水号</param>
        /// <returns>true:有数据 false:没有数据</returns>
        bool IsSigned(long? WSID);
        /// <summary>
        /// 判断复合签名数据是否完整
        /// </summary>
        /// <param name="reSignedData">复合签名数据</param>
        /// <param name="signData">第一次签名值</param>
        /// <returns>true:有数据 false:没有数据</returns>
        bool IsComplete(string reSignedData, string signData);
        /// <summary>
        /// 签名
        /// </summary>
        /// <param name="dataSource">dataSource</param>
        /// <returns>返回签名字符串</returns>
        string SignData(string dataSource);
        /// <summary>
        /// 保存签名值数据
        /// </summary>
        /// <param name="signedData">signedData</param>
        /// <param name="WSID">WSID</param>
        /// <returns>true:成功 false:失败</returns>
        bool SavaSignedData(string signedData, long? WSID);
        /// <summary>
        /// 获取签名数据
        /// </summary>
        /// <param name="WSID">病历流水号</param>
        /// <returns>签名数据</returns>
        string GetSigedData(long? WSID);
        /// <summary>
        /// 验证签名数据(服务器端)
        /// </summary>
        /// <param name="dataStr">dataStr</param>
        /// <param name="signStr">signStr</param>
        /// <returns>true:通过 false:不通过</returns>
        bool VerifySignDataByServerMethod(string dataStr, string signStr);
        /// <summary>
        /// 验证签名数据(服务器端)
        /// </summary>
        /// <param name="dataStr">dataStr</param>
        /// <param name="signStr">signStr</param>
        /// <param name="certData">证书</param>
        /// <returns>true:通过 false:不通过</returns>
        bool VerifySignDataByServerMethod(string dataStr, string signStr,string certData);
        /// <summary>
        /// The same ActiveX control type as in ICertificatePropertyHandler; callers using it
        /// directly share the device state.
        /// </summary>
        AxSBFjCAEnAndSign SignObject { get; }
    }
}
