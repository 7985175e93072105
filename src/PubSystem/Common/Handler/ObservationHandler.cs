/*
 * Each static method here reaches clinical order and charge data through one shared service
 * gateway. A method either takes a DTO from the caller or builds one from its arguments and from
 * static SystemUtil state. It passes the DTO with a fixed service code to GetOutPutDataFromService
 * and casts whatever comes back. List queries turn a null result into an empty ArrayList, and the
 * single-object queries return null or an empty DTO instead. The three void methods send their DTO
 * and discard any result, so they report failure only by throwing.
 */
using System;
using System.Collections;
using com.obvivio.his.model.extdto;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// Has no fields and every member is static, so calls share nothing except the SystemUtil
    /// statics some of them read.
    /// </summary>
    public class ObservationHandler
    {
        /// <summary>
        /// 实验室检查申请单集合
        /// </summary>
        public static ArrayList GetJyxmList(String zyhghh)
        {
            // Both catch clauses rethrow what they caught, so a ServiceException, an
            // InvalidCastException from the result cast, or any other failure reaches the caller
            // unchanged in type. Every method in this class repeats the pattern.
            try
            {
                Vw_ys_jysqywExtDTO dto = new Vw_ys_jysqywExtDTO();
                // Null and the empty string are treated alike: either one leaves Zyhghh at
                // whatever default the DTO's constructor gives it.
                if (zyhghh != null && zyhghh != "")
                {
                    dto.Zyhghh = zyhghh;
                }
                // The service must hand back an ArrayList or null. Any other object makes the cast
                // below throw InvalidCastException.
                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00004", dto);
                if (args != null)
                {
                    return (ArrayList)args;
                }
                else
                {
                    // Callers can iterate the result without a null check, because "nothing found"
                    // and an empty list look the same.
                    return new ArrayList();
                }

            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 实验室检查医嘱明细项目集合
        /// </summary>
        public static ArrayList GetJyxmmxList(Nullable<Int64> yjdjh0, Nullable<Int32> sjxmid)
        {
            try
            {
                Vw_ys_ywmxxmExtDTO dto = new Vw_ys_ywmxxmExtDTO();
                // Each filter is copied only when it has a value. With both arguments null the DTO
                // goes out with only its defaults.
                if (yjdjh0 != null)
                {
                    dto.Yjdjh0 = yjdjh0;
                }
                if (sjxmid != null)
                {
                    dto.Sjxmid = sjxmid;
                }
                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00005", dto);
                if (args != null)
                {
                    return (ArrayList)args;
                }
                else
                {
                    return new ArrayList();
                }

            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 保存实验室检查申请项目
        /// </summary>
        public static Sp_ysjyjcsqwhExtDTO SaveZlxm(Sp_ysjyjcsqwhExtDTO dto)
        {
            try
            {
                // The caller's DTO is sent as it is, and the reply is cast back to the same DTO
                // type.
                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00006", dto);
                if (args != null)
                {
                    return (Sp_ysjyjcsqwhExtDTO)args;
                }
                else
                {
                    // Unlike the list methods, a null reply gives null here, so callers must check
                    // before using the result.
                    return null;
                }

            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 取得检验指针值字典
        /// </summary>
        public static ArrayList GetJyzyzbList()
        {
            try
            {
                // A fresh DTO with no fields set, so the request carries no filter values.
                Bm_jyzyzbDTO dto = new Bm_jyzyzbDTO();
                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00007", dto);
                if (args != null)
                {
                    return (ArrayList)args;
                }
                else
                {
                    return new ArrayList();
                }

            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 取得治疗字典集合
        /// </summary>
        public static ArrayList GetZlzd00List(Nullable<Int32> zlxmid,string dlksmc,int userDeptId)
        {
            try
            {
                // All four fields are assigned unconditionally, so a null zlxmid or dlksmc is sent
                // as null rather than skipped.
                Bm_zlzd00ExtDTO dto = new Bm_zlzd00ExtDTO();
                dto.Zlxmid = zlxmid;
                dto.Dlksmc = dlksmc;
                dto.UserDeptId = userDeptId;
                // The hospital code comes from static state, so SystemUtil.gsHospitalCode must be
                // set before this is called.
                dto.UserDeptYYID = SystemUtil.gsHospitalCode;
                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00008", dto);
                if (args != null)
                {
                    return (ArrayList)args;
                }
                else
                {
                    return new ArrayList();
                }

            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 根据治疗项目ID查询部位字典
        /// </summary>
        public static ArrayList GetBbzd00List(Nullable<Int32> zlxmid)
        {
            try
            {
                Bm_bbzd00ExtDTO dto = new Bm_bbzd00ExtDTO();
                dto.Zlxmid = zlxmid;
                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00010", dto);
                if (args != null)
                {
                    return (ArrayList)args;
                }
                else
                {
                    return new ArrayList();
                }

            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 检验附属试管费用项目查询
        /// </summary>
        public static ArrayList GetFzsrfxm(Vw_ys_fbfyyzExtDTO dto)
        {
            try
            {
                // The caller fills the query DTO. This method only forwards it and normalises a
                // null reply.
                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_JYFZSRFXM_00001", dto);
                if (args != null)
                {
                    return (ArrayList)args;
                }
                else
                {
                    return new ArrayList();
                }
            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 治疗项目对应收费项目查询
        /// </summary>
        public static ArrayList GetZlxmdysfxm(Nullable<Int32> zlxmid)
        {
            try
            {
                // In emergency mode this returns an empty list without calling the service, so
                // callers see no linked charge items at all.
                if (SystemUtil.emergency)
                {
                    return new ArrayList();
                }
                Bm_ybsfxmExtDTO dto = new Bm_ybsfxmExtDTO();
                dto.Zlxmid = zlxmid;
                // The insurance and fee fields come from the current patient only when one is set.
                // Otherwise they keep the DTO defaults.
                if (SystemUtil.patient != null) dto.Ybbrlb = SystemUtil.patient.Ybbrlb;
                if (SystemUtil.patient != null) dto.Ybzxlb = SystemUtil.patient.Ybzxlb;
                if (SystemUtil.patient != null) dto.Fbbh00 = SystemUtil.patient.Fbbh00;

                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZLXMDYSFXM_00001", dto);
                if (args != null)
                {
                    return (ArrayList)args;
                }
                else
                {
                    return new ArrayList();
                }

            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 开医嘱后调整单据项目
        /// </summary>
        public static void TzOperator(Yj_yw0000ExtDTO dto)
        {
            try
            {
                // Any reply is discarded. The effect lies on the service side, and only an
                // exception tells the caller it failed.
                GetOutPutDataFromService.GetSelectObject("OE_BACK_YJYWTZ_00001", dto);
            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 引用历史项目
        /// </summary>
        public static void QuoteHistory(String yjdjh0s)
        {
            try
            {
                // This method uses GetOutPutData with a Hashtable rather than GetSelectObject with
                // a bare DTO, and the result is ignored.
                Hashtable hashTable = new Hashtable();
                Yj_yw0000ExtDTO dto = new Yj_yw0000ExtDTO();
                dto.Yjdjh0s = yjdjh0s;
                // SystemUtil.dqghxx00 must be non-null. Otherwise the NullReferenceException is
                // rethrown by the second catch.
                dto.Brid00 = SystemUtil.dqghxx00.Brid00;
                dto.Zyghid = SystemUtil.dqghxx00.Ghid00;
                // Both ids go through int.Parse. For example, an employee number that prints as
                // "1024" becomes 1024, while non-digit text throws FormatException and a value
                // beyond Int32 throws OverflowException.
                dto.Kdys00 =int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                dto.Kdksbh =int.Parse( CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                // The DTO is keyed by its runtime type name, "Yj_yw0000ExtDTO" for an instance of
                // exactly that class. A second Add with the same key would throw, but the table is
                // new and holds only this entry.
                hashTable.Add(dto.GetType().Name, dto);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_ZHENLIAO_00012", hashTable);
            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 检验检查复制
        /// </summary>
        public static void CopyObservation(Int64 yjdjh0,Int32 czy000)
        {
            try
            {
                // Only the two arguments are set on the DTO, and the reply is discarded as in
                // TzOperator.
                Yj_yw0000ExtDTO dto = new Yj_yw0000ExtDTO();
                dto.Yjdjh0 = yjdjh0;
                dto.Czy000 = czy000;
                GetOutPutDataFromService.GetSelectObject("OE_BACK_YJJYXMFZ_00001", dto);                
            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 医保附属费用查询
        /// </summary>
        public static ArrayList GetYbFzsrfxm(Vw_ys_ybfyyzExtDTO dto)
        {
            try
            {
                // Same shape as GetFzsrfxm, but it takes a different DTO type and uses its own
                // service code.
                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00024", dto);
                if (args != null)
                {
                    return (ArrayList)args;
                }
                else
                {
                    return new ArrayList();
                }
            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 中付病人对应医保险种类别
        /// </summary>
        public static Bm_ybbrlbDTO GetZfbrdyyb(Bm_ybbrlbDTO dto)
        {
            try
            {
                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_MZCF_ZFBRYBZXLB", dto);
                // Unlike SaveZlxm, a null reply yields a new empty Bm_ybbrlbDTO, so callers always
                // get an object. They must tell "not found" apart by its field values.
                if (args != null)
                {
                    return (Bm_ybbrlbDTO)args;
                }
                else
                {
                    return new Bm_ybbrlbDTO();
                }
            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
        /// <summary>
        /// 治疗项目对应收费项目查询
        /// </summary>
        public static ArrayList GetZlxmdysfxmQb(Nullable<Int32> zlxmid)
        {
            try
            {
                // Uses the same service code as GetZlxmdysfxm, but skips the emergency check, so
                // it queries even in emergency mode.
                Bm_ybsfxmExtDTO dto = new Bm_ybsfxmExtDTO();
                dto.Zlxmid = zlxmid;
                if (SystemUtil.patient != null) dto.Ybbrlb = SystemUtil.patient.Ybbrlb;
                if (SystemUtil.patient != null) dto.Ybzxlb = SystemUtil.patient.Ybzxlb;
                if (SystemUtil.patient != null) dto.Fbbh00 = SystemUtil.patient.Fbbh00;
                // Fbbh00 falls back to 1 whenever it is still null. With no patient set, or a
                // patient whose Fbbh00 is null, the request carries 1.
                if (dto.Fbbh00 == null) dto.Fbbh00 = 1;
                object args = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZLXMDYSFXM_00001", dto);
                if (args != null)
                {
                    return (ArrayList)args;
                }
                else
                {
                    return new ArrayList();
                }
            }
            catch (ServiceException serExceptio)
            {
                throw serExceptio;
            }
            catch (Exception eo)
            {
                throw eo;
            }
        }
    }
}
