/*
 * Sends maintenance requests for Ys_znchb0ExtDTO records through
 * GetOutPutDataFromService.GetSelectObject, and picks the operation only by the service code
 * string sent with the DTO: one code queries, one adds, one updates and one deletes. The handler
 * keeps no state, so its methods can be called in any order on a shared instance. Only the query
 * and add paths read the service result, while update and delete discard it. Exceptions from the
 * service call are caught and thrown again, so callers see every failure.
 */
using System;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.emr.dto;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    public class VocabularyMaintenanceHandler
    {
        /// <summary>
        /// Fills a filter DTO from the three arguments and turns a null service result into an
        /// empty ArrayList, so callers can enumerate without a null check; any non-null result is
        /// cast directly to ArrayList.
        /// </summary>
        public ArrayList GetZnchList(String chbh00, int? id0000, string xsnr00)
        {
            try
            {
                com.obvivio.his.model.emr.ext.Ys_znchb0ExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_znchb0ExtDTO();
                dto.Chbh00 = chbh00;
                dto.Id0000 = id0000;
                dto.Xsnr00 = xsnr00;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZNCHSL_00004", dto);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }

                return new ArrayList();//返回空的ArrayList
            }
            catch (ServiceException serviceex)
            {
                throw serviceex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Changes the caller's dto in place: when the service returns an object, its Chbh00 and
        /// Id0000 are copied back, so after the call the same dto carries the keys of the added
        /// record; with a null result the dto keeps its old values.
        /// </summary>
        public void AddZnch(com.obvivio.his.model.emr.ext.Ys_znchb0ExtDTO dto)
        {
            try
            {
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZNCHSL_00001", dto);
                if (obj != null)
                {
                    dto.Chbh00 = (obj as com.obvivio.his.model.emr.dto.Ys_znchb0DTO).Chbh00;
                    dto.Id0000 = (obj as com.obvivio.his.model.emr.dto.Ys_znchb0DTO).Id0000;
                }
            }
            catch (ServiceException serviceex)
            {
                throw serviceex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        public void UpdateZnch(com.obvivio.his.model.emr.ext.Ys_znchb0ExtDTO dto)
        {
            try
            {
                GetOutPutDataFromService.GetSelectObject("OE_BACK_ZNCHSL_00002", dto);
            }
            catch (ServiceException serviceex)
            {
                throw serviceex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only Id0000 and Chbh00 are set on a fresh DTO, so those two values alone identify what
        /// the delete request targets.
        /// </summary>
        public void DeleteZnch(int? id0000, string chbh00)
        {
            try
            {
                com.obvivio.his.model.emr.ext.Ys_znchb0ExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_znchb0ExtDTO();
                dto.Id0000 = id0000;
                dto.Chbh00 = chbh00;

                GetOutPutDataFromService.GetSelectObject("OE_BACK_ZNCHSL_00003", dto);
            }
            catch (ServiceException serviceex)
            {
                throw serviceex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
