/*
 * Wraps a back-end service for system notice messages: it lists, counts, logs, sends and cancels
 * them. Each method fills a DTO and passes it, with a named operation key, to
 * GetOutPutDataFromService.GetSelectObject. The listing, counting and logging methods identify the
 * receiver by department and employee, and listing and counting also add the system code. Callers
 * share one instance obtained through getInstance, and exceptions from the service pass back to
 * the caller.
 */
using System;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using com.obvivio.his.model.emr.ext;

using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.emr.dto;
namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// 系统消息提醒
    /// </summary>
    [Serializable]
    public class SystemMessageManager
    {
      
        /// <summary>
        /// The shared instance is created on the first getInstance call and reused after that.
        /// </summary>
        private static SystemMessageManager manager;
        public static SystemMessageManager getInstance()
        {
            if (manager == null)
            {
                manager = new SystemMessageManager();
            }
            return manager;
        }
        /// <summary>
        /// 获取消息
        /// </summary>
        public System.Collections.ArrayList GetMessage(string depid, int jsygbh, string NoticeIds) 
        {
            try
            {

                // The notice ids, the receiving department, the employee id (converted to a
                // string) and the system code together select which messages come back.
                Vw_ht_xttsxx_dzblExtDTO bean = new Vw_ht_xttsxx_dzblExtDTO();
                bean.Xxbh00 = NoticeIds;
                bean.Jsksbh = depid;
                bean.Jsygbh = System.Convert.ToString(jsygbh);
                bean.Xtdm00 = AllSystemCode.SYS_Code;
                object obj = GetOutPutDataFromService.GetSelectObject("PT_BACK_XTXX00_00001", bean) as  object;
                if (obj != null)
                {
                    // The service result is cast straight to ArrayList, so a non-null result of
                    // another type throws InvalidCastException, which is rethrown below.
                    return (System.Collections.ArrayList)obj;
                }
                else
                {
                    // When the service returns nothing, callers get null rather than an empty
                    // list.
                    return null;
                }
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
        /// 获取消息数量
        /// </summary>
        public int  GetMessageCount(string depid, int jsygbh)
        {
            try
            {
                Xt_xttsxxExtDTO bean = new Xt_xttsxxExtDTO();
                bean.Jsksbh= depid;
                bean.Jsygbh = System.Convert.ToString(jsygbh);
                bean.Xtdm00 = AllSystemCode.SYS_Code;
                object obj = GetOutPutDataFromService.GetSelectObject("PT_BACK_XTXX00_00003", bean) as object;

                if (obj != null)
                {
                    // Convert.ToInt32 accepts either a numeric value or a numeric string, so a
                    // result of "5" gives 5.
                    return System.Convert.ToInt32( obj);
                }
                else
                {
                    return 0;
                }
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
        /// 消息记录
        /// </summary>
        public bool InsertMessage(object dr, string jsksbh, string jsygbh, ref string msg) 
        {
           bool result=false;
           try
           {
               // If any argument is null, including msg, this returns false without calling the
               // service.
               if (dr ==null || jsksbh == null || jsygbh == null || msg == null)
               {
                   return false;
               }
               else
               {
                  
                       // dr must be a Vw_ht_xttsxx_dzblExtDTO, and its Xh0000 and Xtdm00 identify
                       // the message being logged.
                       Vw_ht_xttsxx_dzblExtDTO ExtDTO = (Vw_ht_xttsxx_dzblExtDTO)dr;
                       Xt_yhxxrzExtDTO bean = new Xt_yhxxrzExtDTO();
                       bean.Xh0000 = ExtDTO.Xh0000;
                       bean.Xtdm00 = ExtDTO.Xtdm00;
                       // Unlike the query methods, the ids go in as integers here, so a
                       // non-numeric string throws FormatException.
                       bean.Jsksbh = System.Convert.ToInt32(jsksbh);
                       bean.Jsygbh = System.Convert.ToInt32(jsygbh);
                       object obj = GetOutPutDataFromService.GetSelectObject("PT_BACK_XTXX00_00002", bean) as  object;
                       // True is returned whenever the service call completes, and its result is
                       // not inspected.
                       return true;
              
               }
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
        /// 发送消息
        /// </summary>
        public bool SendMessage(Xt_xttsxxExtDTO bean) 
        {
            bool result = false;
            try
            {

                // Success here only means that the call did not throw.
                object obj = GetOutPutDataFromService.GetSelectObject("PT_BACK_XTXX00_Send", bean) as object;
                return true;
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
        //撤销消息
        public bool CancelMessage(Xt_xttsxxExtDTO bean)
        {
            bool result = false;
            try
            {
                // Follows the same pattern as SendMessage, using the cancel operation key.
                object obj = GetOutPutDataFromService.GetSelectObject("PT_BACK_XTXX00_Cancel", bean) as object;
                return true;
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
