/*
 * Implements IUserService and IClientService by holding one UserContext per UserService object:
 * setUserContext stores whatever it receives, null included, and getUserContext returns that same
 * reference, or null before any set.
 */
using Com.Obvivio.PubSystem.Api;
using com.obvivio.his.model.common;
using com.obvivio.his.model.dto;
using System.Web;

namespace Com.Obvivio.PubSystem.Apiimpl
{
    public class UserService : IUserService, IClientService
    {
        private UserContext usercontext = null;
        /// <summary>
        /// getUserContext
        /// </summary>
        /// <returns>UserContext</returns>
        public UserContext getUserContext()
        {
            if (usercontext == null)
                return null;
            else
                return usercontext;
        }
        public void setUserContext(UserContext up)
        {
            usercontext = up;
        }
    }
}
