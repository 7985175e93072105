/*
 * Forwards each request to the back-end service layer by packing its arguments into a Hashtable
 * and calling GetOutPutDataFromService.GetOutPutData with a fixed service code, one per method.
 * Each method then returns the response, copies fields out of it, or discards it. The class holds
 * no state, so its methods can be called in any order. dzjkkEwm copies out an out_authorize_no
 * value under the same key name that dzjkkYhsqcx later sends.
 */
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using Newtonsoft.Json;
using System;
using System.Collections;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// Stateless: every method builds a fresh parameter table, so calls do not affect one another.
    /// </summary>
    public class DzjkkHandler
    {
        /// <summary>
        /// 查询授权方式
        /// </summary>
        /// <param name="ehealth_code"></param>
        /// <returns></returns>
        public OutPutData dzjkkSm(string ehealth_code)
        {
            try
            {
                Hashtable dicInfo = new Hashtable();
                // Hashtable accepts a null value, so a null ehealth_code is still sent under its
                // key rather than failing here.
                dicInfo.Add("ehealth_code", ehealth_code);
                OutPutData outData = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZJKK_00001", dicInfo);
                return outData;
            }
            catch (ServiceException e)
            {
                // Both catch blocks rethrow, so a ServiceException or any other exception reaches
                // the caller.
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 推送待签名的文书
        /// </summary>
        /// <param name="ghh000"></param>
        public void dzjkkPush(string ghh000)
        {
            try
            {
                Hashtable dicInfo = new Hashtable();
                dicInfo.Add("ghh000", ghh000);
                // The method returns void, so the caller learns of a failure only through an
                // exception.
                OutPutData outData = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZJKK_00002", dicInfo);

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
        /// 二维码刷新
        /// </summary>
        /// <param name="ehealth_authurl"></param>
        /// <param name="out_authorize_no"></param>
        public void dzjkkEwm(ref string ehealth_authurl, ref string out_authorize_no)
        {
            try
            {
                // The table stays empty, so this request carries no parameters.
                Hashtable dicInfo = new Hashtable();
                OutPutData outData = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZJKK_00003", dicInfo);
                // Only ehealth_authurl is checked; if it is present but out_authorize_no is
                // absent, the second ToString throws a NullReferenceException that the catch below
                // rethrows. When outData is null or has no URL, both ref arguments keep the
                // caller's values.
                if (outData != null && outData.BeanMap["ehealth_authurl"] != null)
                {
                    ehealth_authurl = outData.BeanMap["ehealth_authurl"].ToString();
                    out_authorize_no = outData.BeanMap["out_authorize_no"].ToString();
                }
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
        /// 用户授权查询
        /// </summary>
        /// <param name="out_authorize_no"></param>
        public OutPutData dzjkkYhsqcx(string out_authorize_no)
        {
            try
            {
                Hashtable dicInfo = new Hashtable();
                dicInfo.Add("out_authorize_no", out_authorize_no);
                OutPutData outData = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZJKK_00004", dicInfo);
                return outData;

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
        /// 调用数据提供方法
        /// </summary>
        /// <param name="brid00"></param>
        /// <param name="jklxbh"></param>
        /// <returns></returns>
        public Hashtable useSP_SF_MZYSDZJKK_REQUEST(long? brid00, string jklxbh)
        {
            try
            {
                // Starts as an empty table, so the caller gets an empty Hashtable rather than null
                // when the service returns nothing.
                Hashtable dicInfo = new Hashtable();
                Hashtable dicInfo2 = new Hashtable();
                // brid00 is nullable and is stored as given, including null.
                dicInfo2.Add("brid00", brid00);
                dicInfo2.Add("jklxbh", jklxbh);
                // The operator id and name are read from SystemUtil's static fields at the moment
                // of the call.
                dicInfo2.Add("czy000", SystemUtil.userId);
                dicInfo2.Add("czyxm0", SystemUtil.userName);
                OutPutData outData = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZJKK_00005", dicInfo2);
                if (outData != null)
                {
                    dicInfo = outData.BeanMap;
                }
                return dicInfo;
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
