/*
 * Fetches medical record element data from a remote service as ArrayLists: element categories,
 * elements, predefined data and two auxiliary input lists. Each query method builds a DTO holding
 * only the filter values it was given and passes it, with an operation code string, to
 * GetOutPutDataFromService.GetSelectObject. The result is cast to ArrayList, and a null reply
 * becomes an empty list. Exceptions propagate to the caller. The methods share no state and can be
 * called in any order.
 */
using System;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Entity;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;
using System.Windows.Forms;
using Newtonsoft.Json;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    public class ElementHandler
    {
        /// <summary>
        /// 获取病历元素类别列表
        /// </summary>
        public ArrayList GetCategoryList(string mblbbh, string mbgs00, int symbys, int symbks)
        {
            try
            {
                // Mblbbh is always copied, even when it is null or empty; the other filters are
                // copied only when the caller supplied them, so unsupplied DTO properties keep
                // their default values.
                Ys_blyslbExtDTO _objBlyslb = new Ys_blyslbExtDTO();
                _objBlyslb.Mblbbh = mblbbh;
                if (mbgs00 != "" && mbgs00 != null)
                {
                    _objBlyslb.Mbgs00 = mbgs00;
                }

                // Here -1 is the "no filter" value for both integer arguments. For example,
                // GetCategoryList("A", null, -1, 5) sets only Mblbbh and Symbks.
                if (symbys != -1)
                {
                    _objBlyslb.Symbys = symbys;
                }

                if (symbks != -1)
                {
                    _objBlyslb.Symbks = symbks;
                }

                // The operation code chooses the service query, and the DTO carries its criteria;
                // GetElementList and GetPredefinedList follow the same pattern with their own
                // codes.
                object objOutPut = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00018", _objBlyslb);
                if (objOutPut != null)
                {
                    // If the service returns something other than an ArrayList, this cast throws
                    // InvalidCastException, which reaches the general catch and is rethrown.
                    return (ArrayList)objOutPut;
                }
                else
                {
                    // A null reply is turned into an empty list, so callers can iterate the result
                    // without a null check.
                    return new ArrayList();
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
        /// 获取病历元素列表
        /// </summary>
        public ArrayList GetElementList(int mblbid, string yslx00, string ysmc00, int id0000)
        {
            try
            {
                Ys_blys00ExtDTO _objYsxx = new Ys_blys00ExtDTO();
                // Unlike GetCategoryList, 0 rather than -1 means "no filter" for the integer
                // arguments. As a result, a category id or element id of 0 cannot be used as a
                // search value; GetElementList(0, "", null, 7) filters only on Id0000.
                if (mblbid != 0)
                {
                    _objYsxx.Mblbid = mblbid;
                }
                // Empty and null strings are both treated as "not given", so an empty string can
                // never be searched for.
                if (yslx00 != "" && yslx00 != null)
                {
                    _objYsxx.Yslx00 = yslx00;
                }
                if (ysmc00 != "" && ysmc00 != null)
                {
                    _objYsxx.Ysmc00 = ysmc00;
                }
                if (id0000 != 0)
                {
                    _objYsxx.Id0000 = id0000;
                }
                object objOutPut = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00019", _objYsxx);
                if (objOutPut != null)
                {
                    return (ArrayList)objOutPut;
                }
                else
                {
                    return new ArrayList();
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
        /// 获取病历预定义列表
        /// </summary>
        public ArrayList GetPredefinedList()
        {
            try
            {
                // The DTO is left empty, so no criteria are sent and the query is unfiltered.
                Ys_ydysj0ExtDTO _objYsydysj0 = new Ys_ydysj0ExtDTO();

                object objOutPut = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00030", _objYsydysj0);
                if (objOutPut != null)
                {
                    return (ArrayList)objOutPut;
                }
                else
                {
                    return new ArrayList();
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

        public ArrayList GetFzSrFList(int? pzid00, String pzmc00){
            try
            {
                Ys_fzsrf0ExtDTO _objYsfzsrf0 = new Ys_fzsrf0ExtDTO();
                // Both values are copied without checks, so null or empty arguments reach the
                // service as they are, unlike the sentinel filtering in the methods above.
                _objYsfzsrf0.Pzid00 = pzid00;
                _objYsfzsrf0.Pzmc00 = pzmc00;
                object objOutPut = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00031", _objYsfzsrf0);
                if (objOutPut != null)
                {
                    return (ArrayList)objOutPut;
                }
                else
                {
                    return new ArrayList();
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

        public ArrayList GetFzSrFList_Cb(int? pzid00)
        {
            try
            {
                Ys_fzsrf1ExtDTO _objYsfzsrf1 = new Ys_fzsrf1ExtDTO();
                // The nullable id is passed through unchanged; a null reaches the service as null.
                _objYsfzsrf1.Pzid00 = pzid00;
                object objOutPut = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00032", _objYsfzsrf1);
                if (objOutPut != null)
                {
                    return (ArrayList)objOutPut;
                }
                else
                {
                    return new ArrayList();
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
        /// 添加病历元素
        /// </summary>
        public void AddMedicalElement(Ys_blys00ExtDTO ElementEntity)
        {
        }

        /// <summary>
        /// 修改病历元素
        /// </summary>
        public void UpdateMedicalElement(Ys_blys00ExtDTO elementEntity)
        {
        }

        /// <summary>
        /// 添加病历元素类别
        /// </summary>
        public int AddElementType(ZS_BLYSLBEntity entity)
        {
            return 0;
        }
    }
}
