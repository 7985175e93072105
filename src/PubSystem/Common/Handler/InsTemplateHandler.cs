/*
 * Wraps calls to a back-end service layer for record-template categories and templates,
 * knowledge-base categories and entries, replacement-table rows, and a separate "_Pd" family of
 * queue templates. Every method follows one pattern: it fills a DTO, or a Hashtable keyed by a
 * DTO's runtime type name, passes it to GetOutPutDataFromService under a fixed service code
 * string, and casts the reply. Read methods turn a null reply into an empty ArrayList, or into
 * null where a single object is expected. Several readers share service code
 * "OE_BACK_BLMBWH_00004" and differ only in which DTO fields they fill. No state is kept between
 * calls.
 */
using System;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;


namespace Com.Obvivio.PubSystem.Common.Handler
{
  /// <summary>
  /// Holds no fields, so one instance can serve any number of calls, and no method depends on
  /// another having run first.
  /// </summary>
  public class InsTemplateHandler
	{
    /// <summary>
    /// 获取病历模板分类列表
    /// </summary>
    public ArrayList GetCategoryList(String mblbbh, String mbgs00, int? symbys, String dzblbh,String sfgml0,string sfcz00)
    {
	    try
	    {
        // All six arguments are copied onto the DTO as given, nulls included, with no checks or
        // defaults applied here.
        com.obvivio.his.model.emr.ext.Ys_mzblmblbExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_mzblmblbExtDTO();
		    dto.Mblbbh = mblbbh;
        dto.Symbys = symbys;
		    dto.Mbgs00 = mbgs00;
		    dto.Dzblbh = dzblbh;
        dto.Sfgml0 = sfgml0;
        dto.Sfcz00 = sfcz00;

		    Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00001", dto);
		    // A null reply becomes an empty list so callers can iterate without a null check; a
		    // non-null reply is cast straight to ArrayList, and any other type would raise
		    // InvalidCastException.
		    if (obj == null)
		    {
			    return new ArrayList();
		    }
		    else
		    {
			    return (ArrayList)obj;
		    }
	    }
	    catch (ServiceException se)
	    {
		    // Both catch blocks rethrow the caught exception, so no error is swallowed or wrapped
		    // here; the same shape recurs in most methods below.
		    throw se;
	    }
	    catch (Exception e)
	    {
		    throw e;
	    }
    }

    /// <summary>
    /// 保存病历模板分类
    /// </summary>
    public com.obvivio.his.model.emr.ext.Ys_mzblmblbExtDTO SaveCategory(com.obvivio.his.model.emr.ext.Ys_mzblmblbExtDTO dto)
    {
	    try
	    {
		    // The caller's DTO goes to the save service directly, not wrapped in a Hashtable as in
		    // SaveTemplate, and the reply object is returned in place of the argument; a null
		    // reply gives null.
		    Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00003", dto);
		    if (obj == null)
		    {
			    return null;
		    }
		    else
		    {
			    return (com.obvivio.his.model.emr.ext.Ys_mzblmblbExtDTO)obj;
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

    /// <summary>
    /// 删除病历模板分类
    /// </summary>
    public void DeleteCategory(ArrayList list)
    {
	    try
	    {
		    // The Hashtable key is the runtime type name of the first element and the value is the
		    // whole list, so list must be non-null and non-empty: an empty ArrayList throws
		    // ArgumentOutOfRangeException at list[0]. Only the first item's type names the key, so
		    // items of other types still travel under that one name.
		    Hashtable hashtable = new Hashtable();
		    hashtable.Add(list[0].GetType().Name, list);
		    GetOutPutDataFromService.GetOutPutData("OE_BACK_BLMBWH_00002", hashtable);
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

    /// <summary>
    /// 获取病历模板列表
    /// </summary>
    public ArrayList GetTemplateList(Int32? mblbid, String syjbmc, String mbmc00, bool containBlnr, bool checkZflmb)
    {
	    try
	    {
		    // Only the category id, the two name filters and the two flags are set; Sfcz00,
		    // Mbgs00, Symbys and Symbks stay at the DTO's defaults, unlike the nine-argument
		    // overload below that uses the same service code.
		    com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO();

		    dto.Mblbid = mblbid;
		    dto.Syjbmc = syjbmc;
		    dto.Mbmc00 = mbmc00;

		    dto.ContainBlnr = containBlnr;
		    dto.CheckZflmb = checkZflmb;

        Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00004", dto);

		    if (obj == null)
		    {
			    return new ArrayList();
		    }
		    else
		    {
			    return (ArrayList)obj;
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

    /// <summary>
    /// 获取病历模板列表
    /// </summary>
    public ArrayList GetTemplateList(Int32? mblbid, String syjbmc, String mbmc00, bool containBlnr, bool checkZflmb, string sfcz00, int? mbgs00, int? symbys, int? symbks)
    {
        try
        {
            com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO();

            dto.Mblbid = mblbid;
            dto.Syjbmc = syjbmc;
            dto.Mbmc00 = mbmc00;

            dto.ContainBlnr = containBlnr;
            dto.CheckZflmb = checkZflmb;
            dto.Sfcz00 = sfcz00;
            // Mbgs00 is a string on the DTO, so the int? is converted with ToString only when it
            // has a value; for example 3 becomes "3", while null leaves the field at its default
            // instead of setting an empty string.
            if (mbgs00 != null)
                dto.Mbgs00 = mbgs00.ToString();
            dto.Symbys = symbys;
            dto.Symbks = symbks;
            Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00004", dto);

            if (obj == null)
            {
                return new ArrayList();
            }
            else
            {
                return (ArrayList)obj;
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
    /// <summary>
    /// 获取病历模板列表（取所有角色的）
    /// </summary>
    public ArrayList GetTemplateListAll( String syjbmc, String mbmc00, string sfcz00, string mbgs00, int? symbys, int? symbks,string dzblbh,string xmbh00,string sfcz00s)
    {
      try
      {
        // Uses the same service code as GetTemplateList, but forces Mblbid to null and ContainBlnr
        // and CheckZflmb to false. Dzblbh, Xmbh00 and Sfcz00s are extra criteria that the
        // GetTemplateList overloads never set, and Sfcz00 and Sfcz00s are separate fields, each
        // taken from its own argument.
        com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO();
        dto.Mblbid = null;
        dto.Syjbmc = syjbmc;
        dto.Mbmc00 = mbmc00;
       
        dto.Sfcz00 = sfcz00;
        dto.ContainBlnr = false;
        dto.CheckZflmb = false;
        dto.Mbgs00 = mbgs00;
        dto.Symbys = symbys;
        dto.Symbks = symbks;
        dto.Dzblbh = dzblbh;
        dto.Xmbh00 = xmbh00;
        dto.Sfcz00s = sfcz00s;
        Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00004", dto);
        if (obj == null)
        {
          return new ArrayList();
        }
        else
        {
          return (ArrayList)obj;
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

    /// <summary>
    /// 获取病历模板列表（内置）
    /// </summary>
    public ArrayList GetTemplateList2(String syjbmc, String mbmc00, string sfcz00, string mbgs00,string dzblbh)
    {
	    try
	    {
		    // Like GetTemplateListAll but without Symbys, Symbks, Xmbh00 and Sfcz00s, which stay
		    // at the DTO's defaults.
		    com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO();

        dto.Mblbid = null;
        dto.Syjbmc = syjbmc;
		    dto.Mbmc00 = mbmc00;

        dto.Sfcz00 = sfcz00;
      
        dto.ContainBlnr = false;
        dto.CheckZflmb = false;
        dto.Mbgs00 = mbgs00;
        dto.Dzblbh = dzblbh;
        Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00004", dto);

		    if (obj == null)
		    {
			    return new ArrayList();
		    }
		    else
		    {
			    return (ArrayList)obj;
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

    /// <summary>
    /// 获取病历模板
    /// </summary>
    public com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO GetTemplateDto(Int64? mbid00, bool containBlnr)
    {
	    try
	    {
		    // Queries by template id through the list service and keeps only index 0. A non-null
		    // reply must hold at least one item, because index 0 is read with no count check, and
		    // the as cast yields null if that item is not a Ys_mzblmbExtDTO.
		    com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO();
		    dto.Mbid00 = mbid00;
		    dto.ContainBlnr = containBlnr;

        Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00004", dto);

		    if (obj == null)
		    {
			    return null;
		    }
		    else
		    {
			    return ((ArrayList)obj)[0] as com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO;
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
    /// <summary>
    /// Selects by Mrbz00 = "1" in place of an id, with ContainBlnr true, and returns the first
    /// match in the same way as the id-based overload; if several rows come back, the rest are
    /// dropped.
    /// </summary>
    public com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO GetTemplateDto()
    {
      try
      {
        com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO();
        dto.Mrbz00 = "1";
        dto.ContainBlnr = true;

        Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00004", dto);

        if (obj == null)
        {
          return null;
        }
        else
        {
          return ((ArrayList)obj)[0] as com.obvivio.his.model.emr.ext.Ys_mzblmbExtDTO;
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

    /// <summary>
    /// 保存病历模板
    /// </summary>
    public com.obvivio.his.model.emr.dto.Ys_mzblmbDTO SaveTemplate(com.obvivio.his.model.emr.dto.Ys_mzblmbDTO dto)
    {
	    try
	    {
		    // The DTO travels in a Hashtable under its runtime type name, and the result is read
		    // back from outputData.BeanMap under that same name, so a subclass instance would use
		    // the subclass name for both steps. A null outputData gives null.
		    Hashtable hashtable = new Hashtable();
		    String dtoName = dto.GetType().Name;
		    hashtable.Add(dtoName, dto);
		    com.obvivio.his.model.common.OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_BLMBWH_00006", hashtable);
		    if (outputData != null)
		    { return (com.obvivio.his.model.emr.dto.Ys_mzblmbDTO)outputData.BeanMap[dtoName]; }
		    else { return null; }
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

    /// <summary>
    /// 删除病历模板
    /// </summary>
    public void DeleteTemplate(ArrayList list)
    {
	    try
	    {
		    // Uses the same keying as DeleteCategory with its own service code, so a non-empty
		    // list is required here too.
		    Hashtable hashtable = new Hashtable();
		    hashtable.Add(list[0].GetType().Name, list);
		    GetOutPutDataFromService.GetOutPutData("OE_BACK_BLMBWH_00005", hashtable);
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


    /// <summary>
    /// 获取知识库分类列表
    /// </summary>
    public ArrayList GetKnowledgeCategoryList(string lbbh00, string lbgs00, int ysbh00, string dzblbh,string sfgml0)
    {
      try
      {
        com.obvivio.his.model.emr.dto.Ys_zskfl0DTO dto = new com.obvivio.his.model.emr.dto.Ys_zskfl0DTO();

        dto.Lbbh00 = lbbh00;
        // Lbgs00 is set only for a non-empty, non-null string, so "" and null both leave it at the
        // DTO default.
        if ((lbgs00 != "") && (lbgs00 != null))
        {
         
          dto.Lbgs00 = lbgs00;
        }
        // ysbh00 is a plain int, so 0 stands for no value: 0 leaves Ysbh00 untouched, while 12
        // sets it to 12.
        if (ysbh00 != 0)
        {
          dto.Ysbh00 = ysbh00;
        }
        // Unlike lbgs00, dzblbh is only null-checked, so an empty string is still copied.
        if (dzblbh != null)
        {
          dto.Dzblbh = dzblbh;
        }
        dto.Sfgml0 = sfgml0;
        Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZSKWH000_00002", dto);

        if (obj == null)
        {
          return new ArrayList();
        }
        else
        {
          return (ArrayList)obj;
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
    /// <summary>
    /// 获取知识库列表
    /// </summary>
    public ArrayList GetKnowledgeList(Int32? lbid00, Int64? id0000, int type)
    {
      try
      {
        // Lbid00, Id0000 and Type are copied as given; type is an int with no range check here.
        com.obvivio.his.model.emr.ext.Ys_zsk000ExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_zsk000ExtDTO();
        dto.Lbid00 = lbid00;
        dto.Id0000 = id0000;
        dto.Type = type;

        Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZSKWH000_00005", dto);

        if (obj == null)
        {
          return new ArrayList();
        }
        else
        {
          return (ArrayList)obj;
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
    /// <summary>
    /// 获取病历模板替换表列表
    /// </summary>
    public ArrayList GetDzblbmList(int? bmbh00, string bh0000)
    {
      try
      {
        // Both filters are copied unchecked, and a null reply becomes an empty list.
        com.obvivio.his.model.emr.ext.Ys_dzblbmExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_dzblbmExtDTO();

        dto.Bmbh00 = bmbh00;
        dto.Bh0000 = bh0000;
        Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00007", dto);

        if (obj == null)
        {
          return new ArrayList();
        }
        else
        {
          return (ArrayList)obj;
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
    #region 排队模板分类信息
    /// <summary>
    /// Queue-category counterpart of GetCategoryList with an extra Pdlb00 argument. It has no try
    /// block, so exceptions from the service call or from the ArrayList cast reach the caller
    /// directly.
    /// </summary>
    public System.Collections.ArrayList GetCategoryList_Pd(System.String mblbbh, System.String mbgs00, System.Nullable<System.Int32> symbys, System.String dzblbh, System.Nullable<System.Int32> pdlb00,String sfgml0)
    {
      com.obvivio.his.model.emr.dto.Ys_pdmblbDTO dto = new com.obvivio.his.model.emr.dto.Ys_pdmblbDTO();
      dto.Symbys = symbys;
      dto.Mblbbh = mblbbh;
      dto.Dzblbh = dzblbh;
      dto.Mbgs00 = mbgs00;
      dto.Pdlb00 = pdlb00;
      dto.Sfgml0 = sfgml0;
      Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00009", dto);
      if (obj != null)
      {
        return (System.Collections.ArrayList)obj;
      }
      else return new System.Collections.ArrayList();
    }
    /// <summary>
    /// 保存病历模板分类
    /// </summary>
    public com.obvivio.his.model.emr.ext.Ys_pdmblbExtDTO SaveCategory_Pd(com.obvivio.his.model.emr.ext.Ys_pdmblbExtDTO dto)
    {
      try
      {
        // Mirrors SaveCategory with its own service code and returns the reply object, or null.
        Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00011", dto);
        if (obj != null)
        {
          return (com.obvivio.his.model.emr.ext.Ys_pdmblbExtDTO)obj;
        }
        return null;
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
    /// <summary>
    /// 删除病历模板分类
    /// </summary>
    public void DeleteCategory_Pd(System.Collections.ArrayList list)
    {
      // Keyed by the first element's type name like DeleteCategory, but with no try block; an
      // empty or null list fails before the service is called.
      Hashtable hashtable = new Hashtable();
      hashtable.Add(list[0].GetType().Name, list);
      GetOutPutDataFromService.GetOutPutData("OE_BACK_BLMBWH_00010", hashtable);
    }
    #endregion

    #region 排队模板类型
    /// <summary>
    /// Sends an empty Ys_pdlb00DTO, so the query carries no criteria of its own; a null reply
    /// becomes an empty list.
    /// </summary>
    public System.Collections.ArrayList GetPdlbList()
    {
      com.obvivio.his.model.emr.dto.Ys_pdlb00DTO dto = new com.obvivio.his.model.emr.dto.Ys_pdlb00DTO();
      Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00008", dto);
      if (obj != null)
      {
        return (System.Collections.ArrayList) obj;
      }
      else  return new System.Collections.ArrayList();
    }
    #endregion

    #region 排队模板

    /// <summary>
    /// GetTemplateList_Pd and GetTemplateDto_Pd both use service code "OE_BACK_BLMBWH_00012". This
    /// one filters by category and names, the other by Mbid00, and each passes type through
    /// unchanged.
    /// </summary>
    public System.Collections.ArrayList GetTemplateList_Pd(System.Nullable<System.Int32> mblbid, System.String syjbmc, System.String mbmc00,int type)
    {
      com.obvivio.his.model.emr.ext.Ys_pdmb00ExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_pdmb00ExtDTO();

      dto.Mblbid = mblbid;
      dto.Syjbmc = syjbmc;
      dto.Mbmc00 = mbmc00;
      dto.Type = type;
      Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00012", dto);
      if (obj != null)
      {
        return (System.Collections.ArrayList) obj;
      }
      else  return new System.Collections.ArrayList();
    }
    /// <summary>
    /// 获取病历模板
    /// </summary>
    public com.obvivio.his.model.emr.ext.Ys_pdmb00ExtDTO GetTemplateDto_Pd(System.Nullable<System.Int32> mbid00,int type)
    {
      com.obvivio.his.model.emr.ext.Ys_pdmb00ExtDTO dto = new com.obvivio.his.model.emr.ext.Ys_pdmb00ExtDTO();
      dto.Mbid00 = mbid00;
      dto.Type = type;
      Object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_BLMBWH_00012", dto);
      if (obj != null)
      {
        // Follows the same first-item rule as GetTemplateDto: a non-null reply must hold at least
        // one element, and an element of another type yields null.
        return ((ArrayList) obj)[0] as com.obvivio.his.model.emr.ext.Ys_pdmb00ExtDTO;
      }
      else  return null;
    }
    /// <summary>
    /// 保存病历模板
    /// </summary>
    public com.obvivio.his.model.emr.dto.Ys_pdmb00DTO SaveTemplate_Pd(com.obvivio.his.model.emr.dto.Ys_pdmb00DTO dto)
    {
      Hashtable hashtable = new Hashtable();

      // Sends a fresh Ys_pdmb00DTO holding only the fields copied below, so no other property set
      // on the argument is sent, and the argument itself is not changed.
      com.obvivio.his.model.emr.dto.Ys_pdmb00DTO pdmb00 = new com.obvivio.his.model.emr.dto.Ys_pdmb00DTO();
      pdmb00.Mbid00 = dto.Mbid00;
      pdmb00.Mblbid = dto.Mblbid;
      pdmb00.Mbmc00 = dto.Mbmc00;
      pdmb00.Mbnr01 = dto.Mbnr01;
      pdmb00.Pysm00 = dto.Pysm00;
      pdmb00.Sfyx00 = dto.Sfyx00;
      pdmb00.Shzt00 = dto.Shzt00;
      pdmb00.Syjbmc = dto.Syjbmc;
      pdmb00.Wbsm00 = dto.Wbsm00;
      pdmb00.Cjrq00 = dto.Cjrq00;
      pdmb00.Cjsj00 = dto.Cjsj00;

      pdmb00.Czybh0 = dto.Czybh0;
      pdmb00.Czyxm0 = dto.Czyxm0;

      pdmb00.Plxh00 = dto.Plxh00;
      // The key is the copy's type name, which is always Ys_pdmb00DTO even when the argument is a
      // subclass, and the result is read from BeanMap under that key; no try block wraps this
      // method.
      String dtoName = pdmb00.GetType().Name;
      hashtable.Add(dtoName, pdmb00);
      com.obvivio.his.model.common.OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_BLMBWH_00014", hashtable);
      if (outputData != null)
      { return (com.obvivio.his.model.emr.dto.Ys_pdmb00DTO)outputData.BeanMap[dtoName]; }
      else { return null; }
    }
    /// <summary>
    /// 删除病历模板
    /// </summary>
    public void DeleteTemplate_Pd(System.Collections.ArrayList list)
    {
      try
      {
        // Uses the same keying as the other deletes, with code "OE_BACK_BLMBWH_00013", so a
        // non-empty list is required.
        Hashtable hashtable = new Hashtable();
        hashtable.Add(list[0].GetType().Name, list);
        GetOutPutDataFromService.GetOutPutData("OE_BACK_BLMBWH_00013", hashtable);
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
    #endregion

  }
}
