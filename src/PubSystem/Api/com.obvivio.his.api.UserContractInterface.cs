using com.obvivio.his.model.dto;

namespace Com.Obvivio.PubSystem.Api
{
    /// <summary>
    /// 用户处理Api
    /// </summary>
    public interface IUserService : IClientService {
        /// <summary>
        /// 返回用户上下文
        /// </summary>
        /// <param name="up">UserContext</param>
        void setUserContext(UserContext up);
        /// <summary>
        /// 获取用户上下文
        /// </summary>
        /// <returns></returns>
        UserContext getUserContext();
    }
}
