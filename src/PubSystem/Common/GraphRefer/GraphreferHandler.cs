/*
 * Wraps the template-category and graphic-template service calls. Each method fills a
 * Ys_sltfl0ExtDTO or Ys_sltmb0ExtDTO and passes it, with a fixed service code, to
 * GetOutPutDataFromService.GetSelectObject. Depending on the method, the result is then cast to a
 * list, copied back into the caller's DTO, or discarded. The class keeps no state of its own. The
 * add methods write the keys returned by the service into the DTO passed in. Every exception from
 * the service call is rethrown to the caller.
 */
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using System;
using System.Collections;

using com.obvivio.his.model.emr.dto;
using Com.Obvivio.PubSystem.Common.Util;
using System.Windows.Forms;
using com.obvivio.his.model.emr.ext;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Com.Obvivio.PubSystem.Common.GraphRefer
{
    public class GraphreferHandler
    {
        /// <summary>
        /// Builds the category query. lbbh00 is always set, and lbgs00 is set only when it is
        /// neither null nor empty. For the nullable ids only an explicit 0 is skipped; a null
        /// passes the != 0 test and is assigned as null. A null result becomes an empty list, so
        /// callers can iterate without a null check. A result that is not an ArrayList fails the
        /// cast, and that exception is rethrown.
        /// </summary>
        public ArrayList GetCategoryList(String lbbh00, String lbgs00, int? ysbh00, int? ksbh00)
        {
            try
            {
                Ys_sltfl0ExtDTO dto = new Ys_sltfl0ExtDTO();
                dto.Lbbh00 = lbbh00;
                if (lbgs00 != "" && lbgs00 != null)
                    dto.Lbgs00 = lbgs00;
                if (ysbh00 != 0)
                    dto.Ysbh00 = ysbh00;
                if (ksbh00 != 0)
                    dto.Ksbh00 = ksbh00;

                Object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00015", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                else
                {
                    return new ArrayList();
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
        /// Zero means no filter. GetGraphReferList(5, 0) sets only Lbid00 and asks for every
        /// template in category 5, while (0, 0) sends an empty DTO. A null result is returned as an
        /// empty list.
        /// </summary>
        public ArrayList GetGraphReferList(int lbid00, int id0000)//获取模板信息
        {
            try
            {
                Ys_sltmb0ExtDTO dto = new Ys_sltmb0ExtDTO();
                if (lbid00 != 0)
                    dto.Lbid00 = lbid00;
                if (id0000 != 0)
                    dto.Id0000 = id0000;
                Object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00016", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                else
                {
                    return new ArrayList();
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

        public void AddCatory(Ys_sltfl0ExtDTO dto)//增加模板分类
        {
            try
            {
                Object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00024", dto);
                if (result != null)
                {
                    // The service returns the stored category, and its Lbid00 and Lbbh00 are
                    // copied into the caller's dto. After the call that same object carries the
                    // keys assigned on insert. With a null result the dto is left as it was.
                    Ys_sltfl0DTO dto1 = (Ys_sltfl0DTO)result;
                    dto.Lbid00 = dto1.Lbid00;
                    dto.Lbbh00 = dto1.Lbbh00;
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

        public void UpdateCatory(Ys_sltfl0ExtDTO dto)//修改模板分类
        {
            try
            {
                // The result is discarded, so failure shows up only as an exception reaching the
                // caller.
                Object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00025", dto);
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

        public void DeleteCatory(int? lbid00, String lbbh00)//删除模板分类
        {
            try
            {
                // Both keys are sent exactly as given, nulls included.
                Ys_sltfl0ExtDTO dto = new Ys_sltfl0ExtDTO();
                dto.Lbid00 = lbid00;
                dto.Lbbh00 = lbbh00;
                Object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00026", dto);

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

        public void AddGraphRefer(Ys_sltmb0ExtDTO dto)
        {
            try
            {
                Object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00027", dto);
                if (result != null)
                {
                    // The result is taken as the new template id. A value Convert.ToInt64 cannot
                    // convert throws and is rethrown, leaving Id0000 unset.
                    dto.Id0000 = Convert.ToInt64(result);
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

        public void UpdateGraphRefer(Ys_sltmb0ExtDTO dto)//修改图形模板
        {
            try
            {
                Object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00028", dto);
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

        public void DeleteGraphRefer(long? id0000)//删除图形模板
        {
            try
            {
                // Only Id0000 is set, so the template is identified by its id alone.
                Ys_sltmb0ExtDTO dto = new Ys_sltmb0ExtDTO();
                dto.Id0000 = id0000;
                Object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00029", dto);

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
