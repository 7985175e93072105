/*
 * Lazily loads two values from the service layer and caches them in static fields for the rest of
 * the process: a Ys_mzftp0DTO record and a string identifier. The static getters create the shared
 * instance on first use. They then call its query methods only while the cached value is still
 * missing. Each query passes a fixed request code and a blank Ys_mzftp0DTO to GetSelectObject and
 * casts what comes back.
 */
using System;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.PubSystem.Common.Catch
{
    public class FtpCatch
    {
        /// <summary>
        /// Created by the first getInstance call and reused afterwards; it holds no state of its
        /// own.
        /// </summary>
        private static FtpCatch manager = null;

        private static Ys_mzftp0DTO ftpBean = null;

        private static string sid = String.Empty;

        public static FtpCatch getInstance()
        {
            if (manager == null)
            {
                manager = new FtpCatch();
            }
            return manager;
        }

        /**
        * 获取医疗机构FTP信息
        * @return
        */
        public static Ys_mzftp0DTO getFtpInfo()
        {
            if (ftpBean == null)
            {
                // A null result leaves ftpBean null, so the next call queries the service again.
                ftpBean = getInstance().queryFtpInfo();
            }
            return ftpBean;
        }

        /// <summary>
        /// 获取医师登录全局唯一标识
        /// </summary>
        /// <returns></returns>
        public static string getSID()
        {
            if (sid == null || "".Equals(sid))
            {
                // Empty and null both count as missing, so a null or empty lookup result is
                // retried on the next call.
                sid = getInstance().querySID();
            }
            return sid;
        }

        /// <summary>
        /// 查询数据库的方法：
        /// </summary>
        /// <returns></returns>
        public Ys_mzftp0DTO queryFtpInfo()
        {
            try
            {
                Object result = Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_BINGLILURU_00003", new Ys_mzftp0DTO());
                if (result == null)
                    return null;
                // Exceptions from the service call or from this cast reach the caller, and nothing
                // is cached on failure.
                return (Ys_mzftp0DTO)result;
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询医师登录全局唯一标识
        /// </summary>
        /// <returns></returns>
        public string querySID()
        {
            try
            {
                Object result = Sevicetransfer.GetOutPutDataFromService.GetSelectObject("OE_BACK_BINGLILURU_00004", new Ys_mzftp0DTO());
                if (result == null)
                    return null;
                return (string)result;
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
