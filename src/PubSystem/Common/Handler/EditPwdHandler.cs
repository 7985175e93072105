/*
 * Checks a candidate staff password, saves a new password with a log line, and reads password
 * configuration, each through one service request. Each method fills a request DTO, sends it with
 * a fixed request code to GetOutPutDataFromService.GetSelectObject, and reads the returned object.
 * The methods share no state, so they can be called in any order. Caught exceptions are rethrown
 * as they are.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.emr.dto;

namespace  Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// 密码修改服务类
    /// </summary>
    public class EditPwdHandler
    {

        /// <summary>
        /// 验证密码的规则是否正确
        /// </summary>
        /// <param name="pwd">密码</param>
        /// <param name="userId">人员id</param>
        /// <param name="type">是否验证员工生成密码（包含生产名称）0 不验证 1 验证</param>
        /// <returns>验证是否通过</returns>
        public static bool checkPwd(string pwd,int? userId,int type)
        {
            try
            {
                Bm_ygbm00ExtDTO ye = new Bm_ygbm00ExtDTO();
                ye.Password = pwd;
                ye.Userid = userId;
                ye.Type = type;
                // The rule check is left to the service. The password, user id and type flag are
                // all that is sent.
                Object b = GetOutPutDataFromService.GetSelectObject("OE_BACK_MMXG00_00001", ye);
                // Any non-null reply counts as a pass, whatever it contains. Only a null reply
                // means the password fails.
                if (b != null)
                {
                    return true;
                }
                return false;
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改员工登录密码
        /// </summary>
        /// <param name="pwd">需要修改的员工密码</param>
        /// <param name="userId">人员id</param>
        /// <param name="type">1 表示是修改   2 表示强制修改</param>
        public static void updatePwd(string pwd, int? userId, int type)
        {
            try
            {
                Bm_ygbm00ExtDTO ye = new Bm_ygbm00ExtDTO();
                ye.Password = pwd;
                ye.Userid = userId;
                ye.Type = type;
                // The date is stored as eight digits, year then month then day, so month and day
                // always keep a leading zero.
                ye.Mmqrrq = DateTime.Now.ToString("yyyyMMdd");
                UserContext uc = CommonUIUtil.GetCurUserContext();
                StringBuilder curLogMsg = new StringBuilder();
                SystemUtil.getIp();

                // The log text holds the current user's name and the machine IP. It names the
                // nurse workstation only when the system code is exactly "MC", and the outpatient
                // record system for any other code.
                curLogMsg.Append("(修改:").Append(uc.getBm_ygbm00_zwxm00()).Append(")密码修改(").Append(SystemUtil.getIp()).Append(MedicalSystemCode.AllSystemCode.SYS_Code == "MC" ? "住院护士工作站" : "门诊电子病历系统").Append(");");

                ye.Log = curLogMsg.ToString();
                GetOutPutDataFromService.GetSelectObject("OE_BACK_MMXG00_00002", ye);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取系统配置表中关于密码的配置信息
        /// </summary>
        public Bm_mmpzb0DTO GetConfigPwd()
        {
            try
            {
                Bm_mmpzb0DTO ye = new Bm_mmpzb0DTO();
                Object b =GetOutPutDataFromService.GetSelectObject("OE_BACK_MMXG00_00003",ye) ;

                if (b!=null)
                {
                    // The reply is cast to ArrayList, so any other reply type throws here and is
                    // rethrown.
                    ArrayList seList = (ArrayList)b;
                    if (seList != null && seList.Count > 0)
                    {
                        // Only the first configuration row is used. A null or empty reply returns
                        // null, so callers must check for it.
                        return (Bm_mmpzb0DTO)seList[0];
                    }
                }
                
                return null;
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
