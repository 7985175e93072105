/*
 * Fetches the server-address dispatch record for a query bean through the remote service code
 * PT_BACK_FWQDZFF_00001. It goes through one shared instance that is created lazily.
 */
using System;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;

namespace Com.Obvivio.PubSystem.Common.Manager
{
    /// <summary>
    /// 系统管理-服务器地址配置调度规则表。
    /// </summary>
    public class ServerAddressDispatchManager
    {
        /// <summary>
        /// 获取类实例
        /// </summary>
        /// <returns></returns>
        public static ServerAddressDispatchManager getInstance()
        {
            // The instance is built on the first call and the same one is returned afterwards.
            if (manager == null)
            {
                manager = new ServerAddressDispatchManager();
            }
            return manager;
        }

        private static ServerAddressDispatchManager manager;

        // 重写获取得方法，直接获取web服务端注入的部分。
        public ServerAddressDispatchExtDTO getDispatchServerAddress(ServerAddressDispatchExtDTO bean)
        {
            try
            {
                // The bean is sent as the query parameter. A non-null reply is cast to
                // ServerAddressDispatchExtDTO, so a reply of any other type throws
                // InvalidCastException.
                Object obj = GetOutPutDataFromService.GetSelectObject("PT_BACK_FWQDZFF_00001",
                                                             bean);
                if (obj != null)
                {
                    return (ServerAddressDispatchExtDTO)obj;
                }
                else
                {
                    // A null reply gives an empty DTO, so callers always get an object back when
                    // no exception occurs.
                    return new ServerAddressDispatchExtDTO();
                }
            }
            catch (ServiceException se)
            {
                throw se;
            }
            catch (Exception e)
            {
                throw e;
            }            
        } 
    }
}
