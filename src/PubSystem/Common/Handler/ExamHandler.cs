/*
 * Client-side helpers for exam and treatment items. Most methods put a DTO or list into a
 * Hashtable keyed by a type name and send it to a backend service through GetOutPutDataFromService
 * under a service code. The reply comes back as an ArrayList, a DTO or null. When
 * SystemUtil.emergency is set, two BM_ZLZD00 dictionary lookups run as SQL through SqliteQueryMgr
 * instead of the service, and GetMsxyzLb always does. The main save path, AddUpdDelZlxm with the
 * ref message, saves the items and then calls Cxf, Cxgf and Cxf2. Each of these queries the
 * current registration's rows and sends one extra row with a Popflag2 of 1, 2 or 3 through the
 * same save service, while Cxf2 does nothing until InitCxbbid has filled the three static
 * configuration fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.jks;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.WinForms;
using com.obvivio.his.model.common;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.extdto;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// 诊疗检查相关业务处理类
    /// </summary>
    public class ExamHandler
    {
        /// <summary>
        /// Comma-separated BBID00 values loaded by InitCxbbid. Null means not loaded yet, while an
        /// empty value or "-1" makes AddUpdDelZlxm and Cxf2 skip the extra fee step. Being static,
        /// once loaded the value is shared by every caller.
        /// </summary>
        public static string YS_CXBBID = null;
        /// <summary>
        /// Comma-separated ZLXMID list from the same configuration rows, placed directly into IN
        /// clauses and into the decode ordering in Cxf2. It stays null if no matching row exists,
        /// and Cxf2 then returns early.
        /// </summary>
        public static string YS_CXZLXMID = null;
        /// <summary>
        /// Comma-separated department numbers for which Cxf2 returns without adding a row. A null
        /// value becomes ",," in the containment check and matches no department.
        /// </summary>
        public static string PCDKSBH = null;

        /// <summary>
        /// 获取诊疗项目列表
        /// </summary>
        /// <param name="mzzybz">门诊类型</param>
        /// <param name="zyhghh">住院号</param>
        /// <param name="isexecuted">是否已执行</param>
        /// <returns>诊疗项目集合</returns>
        public static ArrayList GetZlxmList(string mzzybz, string zyhghh, bool? isexecuted, string lbbh00s, string sfsqdcx)
        {
            try
            {
                Vw_ys_bmbm_zlzd_mzdzblExtDTO dto = new Vw_ys_bmbm_zlzd_mzdzblExtDTO();
                // Only non-empty values are copied into the DTO, so an empty string and null both
                // leave the filter field at its default. Sfsqdcx and Lbbh00s below are copied as
                // given, empty or not.
                if (mzzybz != null && mzzybz != "")
                {
                    dto.Mzzybz = mzzybz;
                }
                if (zyhghh != null && zyhghh != "")
                {
                    dto.Zyhghh = zyhghh;
                }
                if (isexecuted != null)
                {
                    dto.IsExecuted = isexecuted;
                }
                dto.Sfsqdcx = sfsqdcx;
                dto.Lbbh00s = lbbh00s;
                // The service reply is cast straight to ArrayList, and a null reply becomes an
                // empty list, so callers can iterate without a null check.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00001", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                return new ArrayList();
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
        /// 保存诊疗项目列表
        /// </summary>
        /// <param name="list">诊疗项目集合</param>
        public static void SaveZlxm(ArrayList list)
        {
            try
            {
                // The Hashtable key is the runtime type name of the first element, so that one
                // element names the whole list. The list must hold at least one item, because an
                // empty list throws ArgumentOutOfRangeException at list[0] before any service
                // call.
                Hashtable saveHash = new Hashtable();
                saveHash.Add(list[0].GetType().Name, list);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_ZHENLIAO_00002", saveHash);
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
        /// 删除诊疗项目列表
        /// </summary>
        /// <param name="list">诊疗项目集合</param>
        public static void DeleteZlxm(ArrayList list)
        {
            try
            {
                // Keyed the same way as SaveZlxm: the first element's type name identifies the
                // whole list, so an empty list fails before the delete request is sent.
                Hashtable deleteHash = new Hashtable();
                deleteHash.Add(list[0].GetType().Name, list);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_ZHENLIAO_00003", deleteHash);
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
        /// 引用病历诊疗项目列表
        /// </summary>
        /// <param name="list">诊疗项目集合</param>
        public static void QuoteTemplate(ArrayList list)
        {
            try
            {
                // Keyed like SaveZlxm but sent to a different service code. The reply is
                // discarded, so failures surface only as exceptions.
                Hashtable saveHash = new Hashtable();
                saveHash.Add(list[0].GetType().Name, list);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_JCXMMBYY_00001", saveHash);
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
        /// 获取诊疗项目执行数量
        /// </summary>
        /// <param name="mxid00">明细ID</param>
        /// <returns>诊疗项目执行数量</returns>
        public static int GetZlxmSl(System.Nullable<int> mxid00)
        {
            try
            {
                Vw_xt_zlmbmxExtDTO dto = new Vw_xt_zlmbmxExtDTO();
                dto.Mxid00 = mxid00;
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZLXMZXSL_00004", dto);
                if (result != null)
                {
                    // The reply is read as a Vw_xt_zlmbmxExtDTO and its Zxsl00 is converted to
                    // int.
                    return Convert.ToInt32((result as Vw_xt_zlmbmxExtDTO).Zxsl00);
                }
                // With no reply the count defaults to 1 rather than 0, so a missing detail row
                // still yields a quantity of 1.
                return 1;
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
        /// 冲销某个医技单
        /// </summary>
        /// <param name="yjdjh0">医技登记号</param>
        public static void Reversal(long yjdjh0)
        {
            try
            {
                Yj_yw0000ExtDTO dto = new Yj_yw0000ExtDTO();
                dto.Yjdjh0 = yjdjh0;
                // The operator and department come from the current user context and are parsed
                // with int.Parse, so a non-numeric value throws FormatException before any service
                // call. The reply is ignored.
                dto.Czy000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                dto.Czyks0 = int.Parse(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                GetOutPutDataFromService.GetSelectObject("OE_BACK_YJYWCX_00001", dto);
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
        /// 撤销某个医技单
        /// </summary>
        /// <param name="yjdjh0">医技登记号</param>
        public static void RevokeReversal(long yjdjh0)
        {
            try
            {
                Yj_yw0000ExtDTO dto = new Yj_yw0000ExtDTO();
                dto.Yjdjh0 = yjdjh0;
                // Builds the same DTO as Reversal but sends it to a different service code. Only
                // Yjdjh0 and the two operator fields are set.
                dto.Czy000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                dto.Czyks0 = int.Parse(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00020", dto);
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
        /// 退费申请
        /// </summary>
        /// <param name="bean">退费信息model</param>
        /// <returns>退费的申请信息</returns>
        public static Hashtable refundRequest(Yj_yw0000ExtDTO bean)
        {
            try
            {
                Hashtable hashBean = new Hashtable();
                string name = bean.GetType().Name;
                hashBean.Add(name, bean);
                // The bean is sent keyed by its own type name, and the same name is used below to
                // pull the reply's nested Hashtable.
                OutPutData outPutData = GetOutPutDataFromService.GetOutPutData("OE_BACK_TFSQ00_00003", hashBean);
                if (outPutData != null)
                {
                    // Besides returning part of the reply, the method writes the reply's djh000
                    // and zje000 back into the caller's bean, so the bean passed in carries Cxdjh0
                    // and Zje000 afterwards.
                    bean.Cxdjh0 = Convert.ToInt64(outPutData.BeanMap["djh000"]);
                    bean.Zje000 = Convert.ToDouble(outPutData.BeanMap["zje000"]);
                    return (Hashtable)outPutData.BeanMap[name];
                }
                else
                {
                    // A null reply returns null and leaves the bean unchanged.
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
        /// 退费确认
        /// </summary>
        /// <param name="list">退费的诊疗项目信息集合</param>
        /// <param name="dto">退费单信息model</param>
        public static void EnterReversal(ArrayList list, SP_SF_YJGZ00_YJD000ExtDTO dto)
        {
            try
            {
                // One request carries two entries: the item list keyed by its first element's type
                // name and the refund DTO keyed by its own type name. An empty list throws at
                // list[0] before the call.
                Hashtable saveHash = new Hashtable();
                saveHash.Add(list[0].GetType().Name, list); //退费的诊疗项目信息集合
                saveHash.Add(dto.GetType().Name, dto); //退费单信息model
                GetOutPutDataFromService.GetOutPutData("OE_BACK_TFQR00_00003", saveHash);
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
        /// 复制某个医技单
        /// </summary>
        /// <param name="yjdjh0">医技单登记号</param>
        public static void CopyExam(long yjdjh0)
        {
            try
            {
                Yj_yw0000ExtDTO dto = new Yj_yw0000ExtDTO();
                dto.Yjdjh0 = yjdjh0;
                // Only the registration number is set. The copy happens in the service and nothing
                // is returned to the caller.
                GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00013", dto);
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
        /// 增加会诊项目和特项申请单
        /// </summary>
        /// <param name="yjdjh0"></param>
        /// <param name="zlxmid"></param>
        /// <param name="ys_xmsqd0ExtDTO"></param>
        /// <param name="ys_sqdgs0ExtDTO"></param>
        public static void AddApply(long yjdjh0, long zlxmid, ref Ys_xmsqd0ExtDTO ys_xmsqd0ExtDTO, ref Ys_sqdgs0ExtDTO ys_sqdgs0ExtDTO)
        {
            try
            {
                // Both ref outputs are cleared first. After the call at most one of them is
                // non-null, and both stay null when the reply is null or holds some other type.
                ys_xmsqd0ExtDTO = null;
                ys_sqdgs0ExtDTO = null;
                Bq_yjyz00ExtDTO dto = new Bq_yjyz00ExtDTO();
                dto.Yjdjh0 = yjdjh0;
                dto.Zlxmid = zlxmid;
                string name = dto.GetType().Name;
                Hashtable inputData = new Hashtable();
                inputData.Add(name, dto);
                OutPutData outPutData = GetOutPutDataFromService.GetOutPutData("OE_BACK_ZHENLIAO_00014", inputData);
                if (outPutData != null)
                {
                    // The reply reuses the input type name as its key. The object stored under it
                    // is checked by type to decide which output to fill.
                    if (outPutData.BeanMap[name] is Ys_xmsqd0ExtDTO)
                    {
                        ys_xmsqd0ExtDTO = outPutData.BeanMap[name] as Ys_xmsqd0ExtDTO;
                    }
                    else if (outPutData.BeanMap[name] is Ys_sqdgs0ExtDTO)
                    {
                        ys_sqdgs0ExtDTO = outPutData.BeanMap[name] as Ys_sqdgs0ExtDTO;
                    }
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
        /// 新增会诊项目和特项申请单
        /// </summary>
        /// <param name="ys_xmsqd0ExtDTO"></param>
        /// <returns></returns>
        public static Ys_xmsqd0ExtDTO SaveApply(Ys_xmsqd0ExtDTO ys_xmsqd0ExtDTO)
        {
            try
            {
                // The DTO itself is the request. The reply's string form is parsed as a long into
                // Sqid00 and the same instance is returned, so the caller's object is updated in
                // place. A non-numeric reply throws FormatException, and a null reply returns
                // null.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00017", ys_xmsqd0ExtDTO);
                if (result != null)
                {
                    ys_xmsqd0ExtDTO.Sqid00 = long.Parse(result.ToString());
                    return ys_xmsqd0ExtDTO;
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


        /// <summary>
        /// 获取住院号下所有会诊项目
        /// </summary>
        /// <param name="ghh000">住院号</param>
        /// <returns>会诊项目</returns>
        public static ArrayList GetApplyList(string ghh000)
        {
            try
            {
                Ys_xmsqd0ExtDTO dto = new Ys_xmsqd0ExtDTO();
                dto.Zyhghh = ghh000;
                // Filters only by Zyhghh, and a null reply becomes an empty list.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00022", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                return new ArrayList();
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
        /// 获取住院号下某个会诊项目
        /// </summary>
        /// <param name="sqid00">申请ID</param>
        /// <param name="zyhghh">住院号</param>
        /// <returns>会诊项目</returns>
        public static Ys_xmsqd0ExtDTO GetApply(long sqid00, string zyhghh)
        {
            try
            {
                Ys_xmsqd0ExtDTO dto = new Ys_xmsqd0ExtDTO();
                dto.Sqid00 = sqid00;
                dto.Zyhghh = zyhghh;
                // Both the request ID and Zyhghh go into the filter. A null reply returns null,
                // and any other reply is cast directly to the DTO type.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00023", dto);
                if (result != null)
                {
                    return (Ys_xmsqd0ExtDTO)result;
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

        /// <summary>
        /// 获取诊疗项目分类列表(方法只适用于急诊、住院)
        /// </summary>
        /// <param name="zlxmjc">诊疗项目简称</param>
        /// <param name="lbbh00">类别编号</param>
        /// <param name="lbbh00s">类别编号 0,1</param>
        /// <returns>诊疗项目分类</returns>
        public static ArrayList GetZlxmflforfzsrf(string zlxmjc, int? lbbh00, string lbbh00s)
        {
            try
            {
                Bm_zlzd00ExtDTO dto;
                // When SystemUtil.emergency is true, the dictionary is read through SqliteQueryMgr
                // instead of the service, and the method returns from inside this branch.
                if (SystemUtil.emergency)
                {
                    StringBuilder sql = new StringBuilder();
                    ArrayList list = new ArrayList();
                    // The base filter keeps lbbz00 '0' rows whose zlxmbh is exactly 4 characters
                    // long.
                    sql.Append(" select * from BM_ZLZD00  where lbbz00 = '0' and length(zlxmbh) = 4 ");
                    if (!string.IsNullOrEmpty(zlxmjc))
                    {
                        // Single quotes are doubled so a value containing an apostrophe stays
                        // inside the literal. The value is used as the LIKE pattern exactly as
                        // given, so any wildcards come from the caller.
                        sql.Append(" and zlxmjc like '" + zlxmjc.Replace("'", "''") + "' ");
                    }
                    if (lbbh00 != null)
                    {
                        // lbbh00 is an int?, so it is appended as a bare number without quotes.
                        sql.Append(" and lbbh00 = " + lbbh00 + " ");
                    }
                    if (!string.IsNullOrEmpty(lbbh00s))
                    {
                        // The comma list goes through ToIntList, which parses every entry as an
                        // integer before it reaches the IN clause.
                        sql.Append(" and lbbh00 in (" + ToIntList(lbbh00s) + ")");
                    }
                    sql.Append(" order by zlxmid asc ");
                    System.Data.DataTable dt = SqliteQueryMgr.getInstance().queryDataService(sql.ToString());
                    // The single DataTable is wrapped in a new DataSet because DataSetToList is
                    // called with a DataSet.
                    list = DataSetUtil.DataSetToList<Bm_zlzd00ExtDTO>(new DataSet { Tables = { dt } });
                    Bm_zlzd00ExtDTO tmpDto = null; //用来记录急诊治疗的实例
                    if (list != null && list.Count > 0)
                    {
                        // The first row with Lbbh00 equal to 5 moves to the front, and the other
                        // rows keep their zlxmid order. For ids 10 (Lbbh00 3), 11 (5) and 12 (5)
                        // the result is 11, 10, 12. The break right after Remove and Insert is
                        // required, because continuing a foreach over a modified ArrayList throws
                        // InvalidOperationException.
                        foreach (Bm_zlzd00ExtDTO tmpFrist in list)
                        {
                            if (tmpFrist.Lbbh00 != null && tmpFrist.Lbbh00 == 5)
                            {
                                tmpDto = tmpFrist;
                                list.Remove(tmpFrist);
                                list.Insert(0, tmpDto);
                                break;
                            }
                        }
                    }
                    // Guards against a null from DataSetToList, so the caller receives an empty
                    // list instead.
                    if (list == null)
                    {
                        list = new ArrayList();
                    }
                    return list;
                }
                // On the service path the three filters are passed unchanged, nulls included, and
                // a null reply becomes an empty list.
                dto = new Bm_zlzd00ExtDTO();
                dto.Zlxmjc = zlxmjc;
                dto.Lbbh00 = lbbh00;
                dto.Lbbh00s = lbbh00s;
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00018", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                return new ArrayList();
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
        /// 将逗号分隔的编号转换为整数列表
        /// </summary>
        private static string ToIntList(string values)
        {
            // Splits on commas, trims each piece, drops empty pieces and writes each back as
            // int.Parse produced it, so " 1, 02,,3" becomes "1,2,3". A non-numeric piece throws
            // FormatException, so only integers reach the SQL text.
            return string.Join(",", values.Split(',')
                .Select(v => v.Trim())
                .Where(v => v.Length > 0)
                .Select(v => int.Parse(v).ToString()));
        }

        /// <summary>
        /// 发送医技单
        /// </summary>
        /// <param name="list">医技单集合</param>
        public static void Execute(ArrayList list)
        {
            try
            {
                Hashtable saveHash = new Hashtable();
                // The key is fixed to the Yj_yw0000ExtDTO type name instead of being read from
                // list[0], so an empty list is sent as is rather than failing here.
                saveHash.Add(typeof(Yj_yw0000ExtDTO).Name, list);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_ZHENLIAO_00019", saveHash);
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
        /// 获取诊疗项目分类列表
        /// </summary>
        /// <param name="dto">model</param>
        /// <returns>诊疗项目分类列表</returns>
        public static ArrayList GetZhenliaoxmfl(Bm_zlzd00ExtDTO dto)
        {
            try
            {
                if (SystemUtil.emergency)
                {
                    // In emergency mode only Chkytj, Zlxmbh and Lbbz00 are read from the DTO.
                    // Every other field is ignored by the local query.
                    int chkytj = dto.Chkytj;
                    string zlxmbh = dto.Zlxmbh;
                    string lbbz00 = dto.Lbbz00;
                    StringBuilder sql = new StringBuilder();
                    ArrayList list = new ArrayList();
                    // A Chkytj of 1 lists all rows. Any other value keeps only rows whose TZRQ00
                    // is null or not earlier than today written as YYYYMMDD text.
                    if (chkytj == 1)
                    {
                        sql.Append(" Select zlxmbh,zlxmjc from BM_ZLZD00  where 1 =1 ");
                    }
                    else
                    {
                        sql.Append(" Select zlxmbh,zlxmjc from BM_ZLZD00 where (TZRQ00 is null or TZRQ00>=to_char(sysdate,'YYYYMMDD')) ");
                    }
                    if (!string.IsNullOrEmpty(lbbz00))
                    {
                        sql.Append(" and lbbz00 = '" + lbbz00.Replace("'", "''") + "'");
                    }
                    // A code prefix selects its children, which are three characters longer. For
                    // zlxmbh "1" the filter is like '1%' with length 4, so "1001" matches but "1"
                    // and "1001001" do not. With no prefix, only 1-character top-level codes are
                    // returned.
                    if (!string.IsNullOrEmpty(zlxmbh))
                    {
                        sql.Append(" and zlxmbh like '" + zlxmbh.Replace("'", "''") + "%' and length(zlxmbh) =" + (zlxmbh.Length + 3) + "");
                    }
                    else
                    {
                        sql.Append(" and length(zlxmbh) = 1 ");
                    }
                    sql.Append(" order by zlxmbh ");
                    System.Data.DataTable dt = SqliteQueryMgr.getInstance().queryDataService(sql.ToString());
                    list = DataSetUtil.DataSetToList<Bm_zlzd00ExtDTO>(new DataSet { Tables = { dt } });
                    if (list == null)
                    {
                        list = new ArrayList();
                    }
                    return list;
                }
                // Outside emergency mode the whole DTO goes to the service. The reply is cast to
                // ArrayList, and null becomes an empty list.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_CYZLXMWH_00001", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                return new ArrayList();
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
        /// 获取门诊小药站多媒体分类
        /// </summary>
        /// <param name="zlxmjc">查询条件</param>
        /// <returns>诊疗项目集合</returns>
        public static ArrayList GetMsxyzLb(string zlxmjc)
        {
            try
            {
                // Unlike the other dictionary lookups, this method always uses SqliteQueryMgr,
                // whatever SystemUtil.emergency holds.
                StringBuilder sql = new StringBuilder();
                ArrayList list = new ArrayList();
                // The fixed filter keeps lbbz00 0 rows whose zlxmbh is exactly 7 characters long.
                sql.Append(" Select zlxmbh,zlxmjc from BM_ZLZD00  where 1 =1 and lbbz00 = 0 and length(zlxmbh) = 7");
                if (!string.IsNullOrEmpty(zlxmjc))
                {
                    // Matches zlxmjc exactly rather than with LIKE, after doubling any single
                    // quotes.
                    sql.Append(" and zlxmjc = '" + zlxmjc.Replace("'", "''") + "'");
                }
                sql.Append(" order by zlxmbh ");
                System.Data.DataTable dt = SqliteQueryMgr.getInstance().queryDataService(sql.ToString());
                list = DataSetUtil.DataSetToList<Bm_zlzd00ExtDTO>(new DataSet { Tables = { dt } });
                if (list == null)
                {
                    list = new ArrayList();
                }
                return list;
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
        /// Returns the BM_JCMLMX rows whose flid00 equals the given id, ordered by CC0000 and then
        /// PXH000. There is no try/catch, so query errors reach the caller directly.
        /// </summary>
        public static DataTable GetExamTreeByFlid(int flid)
        {
            // zjs counts the rows whose flid00 is this row's jcmlid. FLIDSTR and ZJCMLID are built
            // by the two database functions, and ZJCMLID begins with a comma, then the row's own
            // JCMLID, then another comma.
            string sql = " select a.*,(select count(1) from BM_JCMLMX x where x.flid00=a.jcmlid) zjs,JCMLID||','||SF_ZS_GETFLIDSTR(a.JCMLID) FLIDSTR,','||JCMLID||','||SF_YS_GETZJCMLID(JCMLID) ZJCMLID FROM BM_JCMLMX a where flid00=" + flid + " order by CC0000, PXH000";//增加zjcmlid字段，在检查检验套组中用到
            DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
            return dt;
        }
        /// <summary>
        /// 获取诊疗项目列表
        /// </summary>
        /// <param name="dto">model</param>
        /// <returns>诊疗项目列表</returns>
        public static ArrayList GetZhenliaoxm(Bm_zlzd00ExtDTO dto)
        {
            try
            {
                // Passes the DTO unchanged to the service, and a null reply becomes an empty list.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00026", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                return new ArrayList();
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
        /// 增加删除修改诊疗项目
        /// </summary>
        /// <param name="list">model</param>
        /// <returns>集合</returns>
        public static ArrayList AddUpdDelZlxm(ArrayList list, ref string XMXZXX)
        {
            try
            {
                string yjdjh0s = "";
                // The Popflag2 of the first element decides the path for the whole list. For 3,
                // every element's Yjdjh0 is joined into a comma list such as "101,102", which
                // feeds both the HtJk call and the BBID00 query below. An empty list throws at
                // list[0].
                if(((Yj_yw0000ExtDTO)list[0]).Popflag2==3){
                    foreach (Yj_yw0000ExtDTO dto in list)
                    {
                        yjdjh0s += dto.Yjdjh0 + ",";
                    }
                    yjdjh0s = yjdjh0s.TrimEnd(',');
                    // HtJk.SendYjyw runs only when HtJk.open is "Y". It runs before the save
                    // service, so it is sent even if the save later fails.
                    if (HtJk.open == "Y")
                    {
                        HtJk.SendYjyw(yjdjh0s, "delete");
                    }
                }

                // Loads the static fee configuration on first use, and later calls reuse the
                // loaded values.
                InitCxbbid();
                bool isCxbbid = false;
                if (!string.IsNullOrEmpty(YS_CXBBID) && YS_CXBBID!="-1")
                {
                    // For Popflag2 3, the rows are read from YJ_YW0000 before the save, while
                    // their stored BBID00 is still there. For other values, the in-memory Bbid00
                    // of each element is checked instead.
                    if (((Yj_yw0000ExtDTO)list[0]).Popflag2 == 3)//删除
                    {
                        string sql = "select 1 from YJ_YW0000 A where A.YJDJH0 in(" + yjdjh0s + ") and A.BBID00 in(" + SqlUtil.getInSqlValue(YS_CXBBID) + ")";
                        DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            isCxbbid = true;
                        }
                    }
                    else
                    {
                        foreach (Yj_yw0000ExtDTO dto in list)
                        {
                            // Wrapping in commas makes the match exact per entry. With YS_CXBBID
                            // "3,17", a Bbid00 of 17 matches ",17,", while 7 does not, because
                            // ",7," is absent from ",3,17,".
                            if (("," + YS_CXBBID + ",").Contains("," + dto.Bbid00 + ","))
                            {
                                isCxbbid = true;
                            }
                        }
                    }
                }
                // Two system parameters name fee items, and ZLXMID is needed only when at least
                // one of them is set. A null Zlxmid on the first element is read from its stored
                // row before the save runs.
                string PCDZLXMID = SystemUtil.GetSystemParameter("YS_ZDSCCSFDZLXMID");
                string PCGDZLXMID = SystemUtil.GetSystemParameter("YS_ZDSCCSGFDZLXMID");
                int? ZLXMID = ((Yj_yw0000ExtDTO)list[0]).Zlxmid;
                if (!string.IsNullOrEmpty(PCDZLXMID) || !string.IsNullOrEmpty(PCGDZLXMID))
                {
                    if (ZLXMID == null)
                    {
                        string sql2 = "select A.ZLXMID from YJ_YW0000 A where A.YJDJH0=" + ((Yj_yw0000ExtDTO)list[0]).Yjdjh0;
                        DataTable dt2 = OracleDataAccess.ExecuteDataSet(sql2).Tables[0];
                        ZLXMID = Convert.ToInt32(dt2.Rows[0][0]);
                    }
                }
                
                Hashtable tempTable = new Hashtable();
                string key = list[0].GetType().Name;
                tempTable.Add(key, list);
                // Main save: the list is sent keyed by its first element's type name. All the
                // handling below runs only when a reply object comes back.
                OutPutData outPutData = GetOutPutDataFromService.GetOutPutData("OE_BACK_ZHENLIAO_00027", tempTable);
                if (outPutData != null)
                {
                    // A returned account balance is written for the current patient through
                    // UpdateBrzhye, and its coupon-number result is discarded.
                    if (outPutData.BeanMap["account"] != null)
                    {
                        double account = Convert.ToDouble(outPutData.BeanMap["account"]);
                        UpdateBrzhye(SystemUtil.patient.Brid00, account);
                    }
                    // XMXZXX is overwritten only when the reply carries it. Otherwise the caller's
                    // value passes through unchanged.
                    if (outPutData.BeanMap["XMXZXX"] != null)
                    {
                        XMXZXX = outPutData.BeanMap["XMXZXX"].ToString();
                    }
                    // A non-empty ExceptionMsg is shown as information but does not stop the
                    // method. The fee steps and the return still follow.
                    if (!string.IsNullOrEmpty(outPutData.ExceptionMsg))
                    {
                        MessageBox.Show(outPutData.ExceptionMsg, "保存", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The audit message is shown first. Detail reasons then open FrmFeedback
                    // modally, with the first entry of the returned list as the order ID and the
                    // transaction serial number; each defaults to an empty string.
                    if (outPutData.BeanMap["audt_msg"] != null && outPutData.BeanMap["audt_msg"].ToString() != "")//智能审核提示
                    {
                        MessageBox.Show(outPutData.BeanMap["audt_msg"].ToString(), "医路平安智能审核系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (outPutData.BeanMap["reasons"] != null)//明细反馈
                        {
                            ArrayList list_mxfk = (ArrayList)outPutData.BeanMap["reasons"];
                            if (list_mxfk != null && list_mxfk.Count > 0)
                            {
                                string transerno = "";
                                if (outPutData.BeanMap["tran_serial_no"] != null)//交易流水号
                                {
                                    transerno = outPutData.BeanMap["tran_serial_no"].ToString();
                                }
                                string orderid = "";
                                if (outPutData.BeanMap[key] != null)
                                {
                                    orderid = ((ArrayList)outPutData.BeanMap[key])[0].ToString();//业务单据ID
                                }
                                FrmFeedback frm = new FrmFeedback(list_mxfk, orderid, transerno);
                                frm.ShowDialog();
                            }
                        }
                    }


                    // Cxf runs only when the saved item is not itself in the YS_ZDSCCSFDZLXMID
                    // list: with "201,202", saving item 201 skips it and saving item 55 calls it.
                    // The fee helpers run after the main save, each makes its own save call, and
                    // each logs errors rather than throwing.
                    if (!string.IsNullOrEmpty(PCDZLXMID))
                    {
                        if (ZLXMID != null && !("," + PCDZLXMID + ",").Contains("," + ZLXMID + ","))
                        {
                            Cxf();
                        }
                    }
                    if (!string.IsNullOrEmpty(PCGDZLXMID))
                    {
                        // Here the parameter is compared as one whole value, not as a comma list,
                        // so "301" matches only item 301.
                        if (ZLXMID != null && ZLXMID.ToString() != PCGDZLXMID)
                        {
                            Cxgf();
                        }
                    }

                    // Cxf2 is called when any saved or deleted row matched YS_CXBBID. When it adds
                    // a row, it opens a dialog first.
                    if (isCxbbid)
                    {
                        Cxf2();
                    }
                    // Returns the reply's list under the same type-name key, or null when the
                    // reply or that entry is missing.
                    if (outPutData.BeanMap[key] != null)
                    {
                        return (ArrayList)outPutData.BeanMap[key];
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


        //插入采血费
        public static void Cxf()
        {
            try
            {
                // The fee item is read again from the system parameter, so Cxf also works when
                // called on its own.
                string PCDZLXMID = SystemUtil.GetSystemParameter("YS_ZDSCCSFDZLXMID");
                if (!string.IsNullOrEmpty(PCDZLXMID))
                {
                    // A parameter containing a comma is split by patient age. A Brnl00 of "8岁"
                    // parses to 8, which is at least 6, so the first id is used. An age text
                    // without 岁, or below 6, uses the second id.
                    if(PCDZLXMID.Contains(","))
                    {
                        if (SystemUtil.patient.Brnl00.Contains("岁") && Convert.ToInt32(SystemUtil.patient.Brnl00.Substring(0, SystemUtil.patient.Brnl00.IndexOf("岁"))) >= 6)
                        {
                            PCDZLXMID = PCDZLXMID.Split(',')[0];
                        }
                        else
                        {
                            PCDZLXMID = PCDZLXMID.Split(',')[1];
                        }
                    }

                    // Qualifying rows are the current registration's items whose BM_ZLZD00.JYTZBH
                    // is five characters long and starts with '1'.
                    string sql = "select A.YJKSBH from YJ_YW0000 A,BM_ZLZD00 B where A.ZLXMID=B.ZLXMID and A.ZYGHID=" + SystemUtil.dqghxx00.Ghid00;
                    sql += " and length(B.JYTZBH)=5 and substr(B.JYTZBH,1,1)='1'";
                    DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                    // Existing fee rows are the current registration's rows that already carry the
                    // chosen fee item id.
                    string sql2 = "select A.YJDJH0 from YJ_YW0000 A where A.ZYGHID=" + SystemUtil.dqghxx00.Ghid00 + " and A.ZLXMID=" + PCDZLXMID;
                    DataTable dt2 = OracleDataAccess.ExecuteDataSet(sql2).Tables[0];
                    int Popflag2 = 0;
                    long? Yjdjh0 = null;
                    int? Yjksbh = 0;
                    string Zlxmjc = null;
                    // Qualifying rows without a fee row lead to a new fee row with Popflag2 2. A
                    // fee row with no qualifying rows is sent back with Popflag2 3 and its Yjdjh0.
                    // When both or neither are present there is nothing to send, so the method
                    // returns.
                    if (dt.Rows.Count > 0 && dt2.Rows.Count == 0)
                    {
                        Popflag2 = 2;
                        // The executing department starts as the first qualifying row's YJKSBH.
                        Yjksbh = Convert.ToInt32(dt.Rows[0]["YJKSBH"]);
                        string sql3 = "select ZLXMJC from BM_ZLZD00 where ZLXMID=" + PCDZLXMID;
                        DataTable dt3 = OracleDataAccess.ExecuteDataSet(sql3).Tables[0];
                        // If the configured fee item has no dictionary row, nothing is sent.
                        if (dt3.Rows.Count == 0)
                        {
                            return;
                        }
                        Zlxmjc = Convert.ToString(dt3.Rows[0][0]);

                        // If ObservationHandler's department list for the item does not include
                        // the current department, the first listed Bmbh00 replaces the department
                        // taken above. A null or empty list keeps it.
                        ArrayList clky = ObservationHandler.GetZlzd00List(Convert.ToInt32(PCDZLXMID), SystemUtil.deptName, SystemUtil.deptId);
                        if (clky != null && clky.Count > 0)
                        {
                            bool isdezydk = false;
                            foreach (Bm_zlzd00ExtDTO dto in clky)
                            {
                                if (dto.Bmbh00 == SystemUtil.deptId)
                                {
                                    isdezydk = true;
                                    break;
                                }
                            }
                            if (!isdezydk)
                            {
                                Yjksbh = ((Bm_zlzd00ExtDTO)clky[0]).Bmbh00;
                            }
                        }

                    }
                    else if (dt.Rows.Count == 0 && dt2.Rows.Count > 0)
                    {
                        Popflag2 = 3;
                        // When several fee rows exist, only the first one returned is sent back.
                        Yjdjh0 = Convert.ToInt64(dt2.Rows[0]["YJDJH0"]);
                    }
                    else
                    {
                        return;
                    }

                    Yj_yw0000ExtDTO yj_Yw0000ExtDto = new Yj_yw0000ExtDTO();
                    yj_Yw0000ExtDto.Ghid00 = SystemUtil.patient.Ghid00;
                    yj_Yw0000ExtDto.Popflag2 = Popflag2;
                    yj_Yw0000ExtDto.Yjdjh0 = Yjdjh0;
                    // Only the add case fills the item, a quantity of 1, and the operator and
                    // department fields. The Popflag2 3 row carries just Ghid00, Popflag2 and
                    // Yjdjh0.
                    if (Popflag2 == 2)
                    {
                        yj_Yw0000ExtDto.Yjcxjj = 1;
                        yj_Yw0000ExtDto.Zlxmid = Convert.ToInt32(PCDZLXMID);
                        yj_Yw0000ExtDto.Sl0000 = 1;
                        yj_Yw0000ExtDto.Kdys00 = SystemUtil.userId;
                        yj_Yw0000ExtDto.Kdksbh = SystemUtil.deptId;
                        yj_Yw0000ExtDto.Czyks0 = SystemUtil.deptId;
                        yj_Yw0000ExtDto.Ysszks = SystemUtil.deptId;
                        yj_Yw0000ExtDto.Czy000 = SystemUtil.userId;
                        yj_Yw0000ExtDto.Yjksbh = Yjksbh;
                        yj_Yw0000ExtDto.Jzbz00 = "N";
                        yj_Yw0000ExtDto.Mzzybz = "0";
                        yj_Yw0000ExtDto.Yjlrbz = "N";
                        yj_Yw0000ExtDto.Fjdjbz = "0";
                        yj_Yw0000ExtDto.Zlxmjc = Zlxmjc;
                    }
                    ArrayList list = new ArrayList();
                    list.Add(yj_Yw0000ExtDto);

                    Hashtable inputData = new Hashtable();
                    string name = list[0].GetType().Name;
                    inputData.Add(name, list);
                    // The reply is not inspected. Failures land in the catch blocks below, which
                    // log and return, so the caller's own save is not undone.
                    GetOutPutDataFromService.GetOutPutData("OE_BACK_ZHENLIAO_00027", inputData);
                }
            }
            catch (ServiceException ex)
            {
                LogHelper.Info("自动生成采血费出错：" + ex.ErrInfo + ex.ErrMsg);
            }
            catch (Exception ex)
            {
                LogHelper.Info("自动生成采血费出错：" + ex.Message + ex.ToString());
            }
        }

        /// <summary>
        /// 避免多次调用
        /// </summary>
        private static void InitCxbbid()
        {
            // The null check makes the table query run only while YS_CXBBID is null. YS_CXBBID is
            // set to an empty string before querying, so a missing configuration is not queried
            // again.
            if (YS_CXBBID == null)
            {
                YS_CXBBID = "";
                // Reads active rows of one named dictionary in bm_tyzd00. Each row's BH0000
                // decides which static field receives its MC0000 text, and rows with other BH0000
                // values are ignored. If several rows share a BH0000, the last one read wins.
                string sql = "select A.BH0000,a.MC0000 from bm_tyzd00 a where a.zdmc00='前置医师选择采血费' and YXBZ00='1'";
                DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    if(dr["BH0000"].ToString()=="YS_CXBBID")
                    {
                        YS_CXBBID = dr["MC0000"]+"";
                    }
                    else if(dr["BH0000"].ToString()=="ZLXMID")
                    {
                        YS_CXZLXMID = dr["MC0000"]+"";
                    }
                    else if(dr["BH0000"].ToString()=="PCDKSBH")
                    {
                        PCDKSBH = dr["MC0000"] + "";
                    }
                }
            }
        }

        //插入采血费
        public static void Cxf2()
        {
            try
            {
                // Skips when the configuration is missing, empty or "-1". If InitCxbbid has not
                // run, YS_CXBBID is null and the method returns here.
                if (string.IsNullOrEmpty(YS_CXBBID) || string.IsNullOrEmpty(YS_CXZLXMID) || YS_CXBBID == "-1")
                {
                    return;
                }
                //如果是配置的不生成采血管费的科室
                if (("," + PCDKSBH + ",").Contains("," + SystemUtil.deptId + ","))
                {
                    return;
                }

                // Qualifying rows are the current registration's rows whose BBID00 is in the
                // configured list. Existing fee rows, queried next, are those whose ZLXMID is in
                // YS_CXZLXMID.
                string sql = "select A.YJKSBH from YJ_YW0000 A where  A.ZYGHID=" + SystemUtil.dqghxx00.Ghid00;
                sql += " and A.BBID00 in(" + SqlUtil.getInSqlValue(YS_CXBBID) + ")";
                DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                string sql2 = "select A.YJDJH0 from YJ_YW0000 A where A.ZYGHID=" + SystemUtil.dqghxx00.Ghid00 + " and A.ZLXMID in(" + YS_CXZLXMID + ")";
                DataTable dt2 = OracleDataAccess.ExecuteDataSet(sql2).Tables[0];
                int Popflag2 = 0;
                long? Yjdjh0 = null;
                int? Yjksbh = 0;
                string Zlxmjc = null;
                int? ZLXMID = null;
                // Same add, send-back or return decision as Cxf, except that the department starts
                // as the current department rather than a qualifying row's YJKSBH.
                if (dt.Rows.Count > 0 && dt2.Rows.Count == 0)
                {
                    Popflag2 = 2;
                    Yjksbh = SystemUtil.deptId;
                    // Builds a decode that sorts the candidates in configured order. For "101,102"
                    // it yields " order by decode(ZLXMID,101,0,102,1)", so 101 is listed first in
                    // the dialog.
                    string sqlorder = " order by decode(ZLXMID";
                    int i = 0;
                    foreach (string id in YS_CXZLXMID.Split(','))
                    {
                        sqlorder += "," + id + "," + i;
                        i++;
                    }
                    sqlorder += ")";
                    string sql3 = "select ZLXMID,ZLXMJC from BM_ZLZD00 where ZLXMID in(" + YS_CXZLXMID + ") " + sqlorder;
                    DataTable dt3 = OracleDataAccess.ExecuteDataSet(sql3).Tables[0];
                    // With no dictionary rows for the configured ids, no dialog opens and nothing
                    // is sent.
                    if (dt3.Rows.Count == 0)
                    {
                        return;
                    }
                    // The user picks the fee item in FrmCxf. Anything but OK returns without
                    // saving, and the chosen text and value become Zlxmjc and ZLXMID.
                    FrmCxf frm = new FrmCxf(dt3);
                    DialogResult dialogresult = frm.ShowDialog();
                    if (dialogresult != DialogResult.OK)
                    {
                        return;
                    }
                    Zlxmjc = frm.comboBoxEx1.Text;
                    ZLXMID = Convert.ToInt32(frm.comboBoxEx1.SelectedValue);
                    ArrayList clky = ObservationHandler.GetZlzd00List(ZLXMID, SystemUtil.deptName, SystemUtil.deptId);
                    if (clky != null && clky.Count > 0)
                    {
                        bool isdezydk = false;
                        foreach (Bm_zlzd00ExtDTO dto in clky)
                        {
                            if (dto.Bmbh00 == SystemUtil.deptId)
                            {
                                isdezydk = true;
                                break;
                            }
                        }
                        if (!isdezydk)
                        {
                            Yjksbh = ((Bm_zlzd00ExtDTO)clky[0]).Bmbh00;
                        }
                    }
                }
                else if (dt.Rows.Count == 0 && dt2.Rows.Count > 0)
                {
                    // Sending back an existing fee row needs only its Yjdjh0, and the first
                    // matching row is used when several exist.
                    Popflag2 = 3;
                    Yjdjh0 = Convert.ToInt64(dt2.Rows[0]["YJDJH0"]);
                }
                else
                {
                    return;
                }

                Yj_yw0000ExtDTO yj_Yw0000ExtDto = new Yj_yw0000ExtDTO();
                yj_Yw0000ExtDto.Ghid00 = SystemUtil.patient.Ghid00;
                yj_Yw0000ExtDto.Popflag2 = Popflag2;
                yj_Yw0000ExtDto.Yjdjh0 = Yjdjh0;
                // As in Cxf, only the add case fills the item fields, here with the ZLXMID the
                // user chose.
                if (Popflag2 == 2)
                {
                    yj_Yw0000ExtDto.Yjcxjj = 1;
                    yj_Yw0000ExtDto.Zlxmid = ZLXMID;
                    yj_Yw0000ExtDto.Sl0000 = 1;
                    yj_Yw0000ExtDto.Kdys00 = SystemUtil.userId;
                    yj_Yw0000ExtDto.Kdksbh = SystemUtil.deptId;
                    yj_Yw0000ExtDto.Czyks0 = SystemUtil.deptId;
                    yj_Yw0000ExtDto.Ysszks = SystemUtil.deptId;
                    yj_Yw0000ExtDto.Czy000 = SystemUtil.userId;
                    yj_Yw0000ExtDto.Yjksbh = Yjksbh;
                    yj_Yw0000ExtDto.Jzbz00 = "N";
                    yj_Yw0000ExtDto.Mzzybz = "0";
                    yj_Yw0000ExtDto.Yjlrbz = "N";
                    yj_Yw0000ExtDto.Fjdjbz = "0";
                    yj_Yw0000ExtDto.Zlxmjc = Zlxmjc;
                }
                ArrayList list = new ArrayList();
                list.Add(yj_Yw0000ExtDto);

                Hashtable inputData = new Hashtable();
                string name = list[0].GetType().Name;
                inputData.Add(name, list);
                OutPutData outPutData=GetOutPutDataFromService.GetOutPutData("OE_BACK_ZHENLIAO_00027", inputData);
            }
            catch (ServiceException ex)
            {
                LogHelper.Info("自动生成采血费出错2：" + ex.ErrInfo + ex.ErrMsg);
            }
            catch (Exception ex)
            {
                LogHelper.Info("自动生成采血费出错2：" + ex.Message + ex.ToString());
            }
        }

        //插入采血管费
        public static void Cxgf()
        {
            try
            {
                // Uses its own parameter and has no age split like Cxf. The value is used as one
                // item id, converted with Convert.ToInt32 below.
                string PCDZLXMID = SystemUtil.GetSystemParameter("YS_ZDSCCSGFDZLXMID");
                if (!string.IsNullOrEmpty(PCDZLXMID))
                {
                    string sql = "select A.YJKSBH,B.JYTZBH from YJ_YW0000 A,BM_ZLZD00 B where A.ZLXMID=B.ZLXMID and A.ZYGHID=" + SystemUtil.dqghxx00.Ghid00;
                    // Qualifying rows are the registration's items whose JYTZBH has five
                    // characters and compares above '10000' as text.
                    sql += " and length(B.JYTZBH)=5 and B.JYTZBH>'10000'";
                    DataTable dt = OracleDataAccess.ExecuteDataSet(sql).Tables[0];
                    string sql2 = "select A.YJDJH0,A.SL0000 from YJ_YW0000 A where A.ZYGHID=" + SystemUtil.dqghxx00.Ghid00 + " and A.ZLXMID=" + PCDZLXMID;
                    DataTable dt2 = OracleDataAccess.ExecuteDataSet(sql2).Tables[0];
                    int Popflag2 = 0;
                    long? Yjdjh0 = null;
                    int? Yjksbh = 0;
                    string Zlxmjc = null;
                    double? sl0000 = 1;
                    if (dt.Rows.Count > 0)
                    {
                        Hashtable ht = new Hashtable();
                        foreach (DataRow dtr in dt.Rows)
                        {
                            // The quantity is the number of distinct JYTZBH characters 2 to 5.
                            // Codes "11234", "11234" and "15678" give keys "1234" and "5678", so
                            // sl0000 is 2.
                            ht[dtr["JYTZBH"].ToString().Substring(1, 4)] = "1";
                        }
                        sl0000 = ht.Count;
                        // With no fee row yet, a new one is sent with Popflag2 2. An existing row
                        // with the same SL0000 needs no change; otherwise it is sent with Popflag2
                        // 1, its Yjdjh0 and the new quantity.
                        if (dt2.Rows.Count == 0)
                        {
                            Popflag2 = 2;
                        }
                        else
                        {
                            if (sl0000 == Convert.ToDouble(dt2.Rows[0]["SL0000"]))
                            {
                                return;
                            }
                            Popflag2 = 1;
                            Yjdjh0 = Convert.ToInt64(dt2.Rows[0]["YJDJH0"]);
                        }
                        // The department comes from the first qualifying row only. Unlike Cxf,
                        // there is no department-list check here.
                        Yjksbh = Convert.ToInt32(dt.Rows[0]["YJKSBH"]);
                        string sql3 = "select ZLXMJC from BM_ZLZD00 where ZLXMID=" + PCDZLXMID;
                        DataTable dt3 = OracleDataAccess.ExecuteDataSet(sql3).Tables[0];
                        if (dt3.Rows.Count == 0)
                        {
                            return;
                        }
                        Zlxmjc = Convert.ToString(dt3.Rows[0][0]);
                    }
                    else if (dt.Rows.Count == 0 && dt2.Rows.Count > 0)
                    {
                        // With no qualifying rows, an existing fee row is sent back with Popflag2
                        // 3. With neither, nothing happens.
                        Popflag2 = 3;
                        Yjdjh0 = Convert.ToInt64(dt2.Rows[0]["YJDJH0"]);
                    }
                    else
                    {
                        return;
                    }

                    Yj_yw0000ExtDTO yj_Yw0000ExtDto = new Yj_yw0000ExtDTO();
                    yj_Yw0000ExtDto.Ghid00 = SystemUtil.patient.Ghid00;
                    yj_Yw0000ExtDto.Popflag2 = Popflag2;
                    yj_Yw0000ExtDto.Yjdjh0 = Yjdjh0;
                    // Popflag2 1 and 2 both carry the full item fields, with the computed quantity
                    // instead of a fixed 1.
                    if (Popflag2 == 1 || Popflag2 == 2)
                    {
                        yj_Yw0000ExtDto.Yjcxjj = 1;
                        yj_Yw0000ExtDto.Zlxmid = Convert.ToInt32(PCDZLXMID);
                        yj_Yw0000ExtDto.Sl0000 = sl0000;
                        yj_Yw0000ExtDto.Kdys00 = SystemUtil.userId;
                        yj_Yw0000ExtDto.Kdksbh = SystemUtil.deptId;
                        yj_Yw0000ExtDto.Czyks0 = SystemUtil.deptId;
                        yj_Yw0000ExtDto.Ysszks = SystemUtil.deptId;
                        yj_Yw0000ExtDto.Czy000 = SystemUtil.userId;
                        yj_Yw0000ExtDto.Yjksbh = Yjksbh;
                        yj_Yw0000ExtDto.Jzbz00 = "N";
                        yj_Yw0000ExtDto.Mzzybz = "0";
                        yj_Yw0000ExtDto.Yjlrbz = "N";
                        yj_Yw0000ExtDto.Fjdjbz = "0";
                        yj_Yw0000ExtDto.Zlxmjc = Zlxmjc;
                    }
                    ArrayList list = new ArrayList();
                    list.Add(yj_Yw0000ExtDto);

                    Hashtable inputData = new Hashtable();
                    string name = list[0].GetType().Name;
                    inputData.Add(name, list);
                    GetOutPutDataFromService.GetOutPutData("OE_BACK_ZHENLIAO_00027", inputData);
                }
            }
            catch (ServiceException ex)
            {
                LogHelper.Info("自动生成采血管费出错：" + ex.ErrInfo + ex.ErrMsg);
            }
            catch (Exception ex)
            {
                LogHelper.Info("自动生成采血管费出错：" + ex.Message + ex.ToString());
            }
        }


        /// <summary>
        /// 更新病人账户余额(返回优惠券编号)
        /// </summary>
        /// <param name="account">余额</param>
        public static string UpdateBrzhye(long? brid00, double? account)
        {
            try
            {
                Vw_ys_brxxb0ExtDTO dto = new Vw_ys_brxxb0ExtDTO();
                dto.Brid00 = brid00;
                dto.Brye00 = account;
                // The worker's WDWBH0 is looked up only for a non-zero user id, and the first
                // returned entry's value goes into Wdwys0.
                if (SystemUtil.userId != 0)
                {
                    ArrayList list = CommonHandler.getComboxList("to_char(YGBH00)", "WDWBH0", "BM_YGBM00", "where ygbh00=" + SystemUtil.userId);
                    if (list != null)
                        dto.Wdwys0 = ((Com.Obvivio.OutpatientEMR.Entity.Common.NameValueEntity)list[0]).Value.ToString();
                }
                dto.Ip0000 = SystemUtil.IPAddress;
                Hashtable inputInfo = new Hashtable();
                inputInfo.Add(dto.GetType().Name, dto);
                // The reply's Yhqbh0 is returned as a string. A missing reply or value yields
                // null.
                OutPutData outPutData = GetOutPutDataFromService.GetOutPutData("OE_BACK_READCARD_00019", inputInfo);
                if (outPutData != null)
                {
                    if (outPutData.BeanMap["Yhqbh0"] != null)
                    {
                        string yhqbh0 = Convert.ToString(outPutData.BeanMap["Yhqbh0"]);
                        return yhqbh0;
                    }
                    return null;
                }
                return null;
            }
            catch (ServiceException ex)
            {
                // Any failure is shown to the user and turned into a null result, so callers such
                // as AddUpdDelZlxm carry on after a failed balance update.
                MessageBoxX.Show("病人医保类别有误，请到收费处修正！", ex.ErrInfo, "病人读卡", MessageBoxIconX.Error);
                return null;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show("病人医保类别有误，请到收费处修正！", ex.ToString(), "病人读卡", MessageBoxIconX.Error);
                return null;
            }
        }
        //挂号费充值
        public static void Ghfycz(string wdwbh0)
        {
            try
            {
                // The request is built from the current registration, user, department and
                // hospital held in SystemUtil.
                Sf_brzhxxExtDTO dto = new Sf_brzhxxExtDTO();
                dto.Ghh000 = SystemUtil.dqghxx00.Ghh000;
                dto.Wdwbh0 = wdwbh0;
                dto.Czy000 = SystemUtil.userId;
                dto.Czyks0 = SystemUtil.deptId;
                dto.Yyid00 = SystemUtil.yqxx.Yyid00;
                Hashtable inputInfo = new Hashtable();
                inputInfo.Add(dto.GetType().Name, dto);
                OutPutData outPutData = GetOutPutDataFromService.GetOutPutData("OE_BACK_READCARD_00020", inputInfo);
                if (outPutData != null)
                {
                    if (outPutData.BeanMap["zcfje0"] != null)
                    {
                        // A returned zcfje0 updates SystemUtil.dqghxx00.Zcfje0 only when system
                        // parameter YS_SFXMKQYY, defaulting to "N", is not "Y".
                        if (SystemUtil.GetSystemParameter("YS_SFXMKQYY", "N") != "Y") SystemUtil.dqghxx00.Zcfje0 = Convert.ToDouble(outPutData.BeanMap["zcfje0"]);
                    }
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

        //获取病人入院知情单诊疗项目列表
        public static ArrayList GetRyzxDzsqdZlxmList(string zyhghh)
        {
            try
            {
                Vw_ys_bmbm_zlzd_mzdzblExtDTO dto = new Vw_ys_bmbm_zlzd_mzdzblExtDTO();
                // Only a non-empty number is copied. Otherwise the DTO goes out with no Zyhghh
                // filter, and a null reply becomes an empty list.
                if (zyhghh != null && zyhghh != "")
                {
                    dto.Zyhghh = zyhghh;
                }
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00042", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                return new ArrayList();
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
        /// 获取住院号下所有会诊项目
        /// </summary>
        /// <param name="ghh000">住院号</param>
        /// <returns>会诊项目</returns>
        public static ArrayList GetRyzxApplyList(string ghh000)
        {
            try
            {
                Ys_xmsqd0ExtDTO dto = new Ys_xmsqd0ExtDTO();
                dto.Zyhghh = ghh000;
                // Same request shape as GetApplyList but sent to a different service code, and a
                // null reply becomes an empty list.
                object result = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZHENLIAO_00031", dto);
                if (result != null)
                {
                    return (ArrayList)result;
                }
                return new ArrayList();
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
        /// 增加删除修改诊疗项目
        /// </summary>
        /// <param name="list">model</param>
        /// <returns>集合</returns>
        public static ArrayList AddUpdDelZlxm(ArrayList list)
        {
            try
            {
                // This overload only saves and shows audit feedback. It has none of the HtJk call,
                // balance update, ExceptionMsg box or fee steps of the overload that takes XMXZXX,
                // and an empty list throws at list[0].
                Hashtable tempTable = new Hashtable();
                string key = list[0].GetType().Name;
                tempTable.Add(key, list);
                OutPutData outPutData = GetOutPutDataFromService.GetOutPutData("OE_BACK_ZHENLIAO_00027", tempTable);
                if (outPutData != null)
                {
                    // Handles the audit message as the other overload does: a non-empty message is
                    // shown, and detail reasons open FrmFeedback modally with the first returned
                    // entry as the order ID.
                    if (outPutData.BeanMap["audt_msg"] != null && outPutData.BeanMap["audt_msg"].ToString() != "")//智能审核提示
                    {
                        MessageBox.Show(outPutData.BeanMap["audt_msg"].ToString(), "医路平安智能审核系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (outPutData.BeanMap["reasons"] != null)//明细反馈
                        {
                            ArrayList list_mxfk = (ArrayList)outPutData.BeanMap["reasons"];
                            if (list_mxfk != null && list_mxfk.Count > 0)
                            {
                                string transerno = "";
                                if (outPutData.BeanMap["tran_serial_no"] != null)//交易流水号
                                {
                                    transerno = outPutData.BeanMap["tran_serial_no"].ToString();
                                }
                                string orderid = "";
                                if (outPutData.BeanMap[key] != null)
                                {
                                    orderid = ((ArrayList)outPutData.BeanMap[key])[0].ToString();//业务单据ID
                                }
                                FrmFeedback frm = new FrmFeedback(list_mxfk, orderid, transerno);
                                frm.ShowDialog();
                            }
                        }
                    }
                    // Returns the reply's list under the input type-name key, or null when the
                    // reply or that entry is missing.
                    if (outPutData.BeanMap[key] != null)
                    {
                        return (ArrayList)outPutData.BeanMap[key];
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
