/*
 * Keeps one process-wide Hashtable of reference lists, loaded from the server under service code
 * OE_BACK_MZCF_CACHE and keyed by DTO class name, and answers lookups against it. Each lookup
 * loads the table on first use while cacheHt is null, takes the ArrayList stored under the simple
 * type name of the DTO it needs, and scans it in order. getLyyfListByYplb00 builds a usage list by
 * calling getLyyf for one or more drug categories, each call appending to the same list, then may
 * strip configured usage codes. A failed load is shown in a message box and leaves cacheHt as it
 * was, so a later lookup tries again.
 */
using System;
using System.Collections;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 添加缓存管理类
    /// 用于处理放入缓存的数据
    /// </summary>
    public class CacheManage
    {
        /// <summary>
        /// The single shared instance, created by the first getInstance call.
        /// </summary>
        private static CacheManage manage;

        /// <summary>
        /// Maps a DTO simple type name such as "LyyfbmDTO" to an ArrayList of that DTO. It stays
        /// null until getInpatientCache stores a non-null BeanMap or the setter assigns a table.
        /// </summary>
        private Hashtable cacheHt;

        public Hashtable CacheHt
        {
            get { return cacheHt; }
            set { cacheHt = value; }
        }

        /// <summary>
        /// Private, so instances come only from getInstance.
        /// </summary>
        private CacheManage() { }


        public static CacheManage getInstance()
        {
            if (manage == null)
            {
                manage = new CacheManage();
            }
            return manage;
        }

        /// <summary>
        /// 根据pcid00获取pcid00和余项对应缓存
        /// </summary>
        /// <param name="pcid00"></param>
        /// <returns>Vw_bm_pc0000DTO</returns>
        public Vw_bm_pc0000DTO getVw_bm_pc0000DTOByPcid00(int pcid00)
        {
            // Loads on first use. If the load fails, cacheHt stays null, the block below is
            // skipped and the method returns null.
            if (cacheHt == null)
            {
                getInpatientCache();
            }
            Vw_bm_pc0000DTO dto = new Vw_bm_pc0000DTO();
            // The cache key is the class's simple name, read from a throwaway instance.
            string paraName = dto.GetType().Name;
            Vw_bm_pc0000DTO result = null;
            if (cacheHt != null)
            {
                if (cacheHt.ContainsKey(paraName))
                {
                    Object obj = cacheHt[paraName];
                    if (obj != null)
                    {
                        ArrayList arrayList = (ArrayList)obj;
                        // Returns the first entry whose Pcid00 equals the argument, or null when
                        // none matches or the key is absent.
                        for (int i = 0; i < arrayList.Count; i++)
                        {
                            dto = (Vw_bm_pc0000DTO)arrayList[i];
                            if (pcid00 == dto.Pcid00)
                            {
                                result = dto;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 根据yfid00获取药品用法对应缓存
        /// </summary>
        /// <param name="yfid00"></param>
        /// <returns>Bm_ypyf00DTO</returns>
        public Bm_ypyf00DTO getBm_ypyf00DTOByPcid00(string yfid00)
        {
            if (cacheHt == null)
            {
                getInpatientCache();
            }
            Bm_ypyf00DTO dto = new Bm_ypyf00DTO();
            String paraName = dto.GetType().Name;
            Bm_ypyf00DTO result = null;
            if (cacheHt != null)
            {
                if (cacheHt.ContainsKey(paraName))
                {
                    Object obj = cacheHt[paraName];
                    if (obj != null)
                    {
                        ArrayList arrayList = (ArrayList)obj;
                        for (int i = 0; i < arrayList.Count; i++)
                        {
                            dto = (Bm_ypyf00DTO)arrayList[i];
                            // Matching uses string Equals on the argument, so it is ordinal and
                            // case-sensitive, and a null yfid00 throws once the list has any
                            // entry.
                            if (yfid00.Equals(dto.Yfid00))
                            {
                                result = dto;
                                break;
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 初始化mzcfbhb对应药品用法缓存
        /// </summary>
        public void getInpatientCache()
        {
            try
            {
                //调用服务器端获取常用药对应的cache
                OutPutData obj = GetOutPutDataFromService.GetOutPutData("OE_BACK_MZCF_CACHE", new Hashtable());
                if (obj != null)
                {
                    // If BeanMap is null, cacheHt becomes null and the next lookup reloads it.
                    cacheHt = obj.BeanMap;
                }
            }
            catch (ServiceException dse)
            {
                // Errors are shown to the user and not rethrown, so lookups then just return null.
                MessageBoxX.Show(dse.ErrMsg, dse.ErrInfo, "查询缓存", MessageBoxIconX.Error);
            }
            catch (Exception e)
            {
                MessageBoxX.Show(e.Message, e.ToString(), "查询缓存", MessageBoxIconX.Error);
            }

        }

        /// <summary>
        /// 根据传入的药品类别获取医嘱用法
        /// </summary>
        /// <param name="yplbbh"></param>
        /// <returns></returns>
        public ArrayList getLyyfListByYplb00(int yplbbh, String zdyfbh)
        {
            ArrayList rl = null;
            // Each case merges one or more categories into the same list. Because getLyyf skips a
            // usage code already present, the earlier category wins on duplicates. For example,
            // case 0 gathers category "0" first, then adds only the new codes from "1".
            switch (yplbbh)
            {
                case 0://药品获取药品和发药
                    rl = getLyyf(rl, "0", zdyfbh);
                    rl = getLyyf(rl, "1", zdyfbh);
                    break;
                case 1://西药
                    rl = getLyyf(rl, "0", zdyfbh);
                    break;
                case 2://中药
                    rl = getLyyf(rl, "2", zdyfbh);
                    break;
                // Case 99 falls back to category "2" only when category "3" gives an empty list.
                // The empty list is passed on and filled.
                case 99://获取输液药
                    rl = getLyyf(rl, "3", zdyfbh);
                    if (rl == null || rl.Count == 0)
                        rl = getLyyf(rl, "2", zdyfbh);
                    break;
                case 4://发药
                    rl = getLyyf(rl, "1", zdyfbh);
                    break;
                // Any other value, including 3, merges categories "0", "1" and "2" in that order.
                default:
                    rl = getLyyf(rl, "0", zdyfbh);
                    rl = getLyyf(rl, "1", zdyfbh);
                    rl = getLyyf(rl, "2", zdyfbh);
                    break;
            }

            /* 住院病案上医嘱做为标题使用用法，不同课室药品不显示 */
            if (SystemUtil.GetSystemParameter("YS_BNSJZNXZBNYF") == "Y")
            {
                // This runs only when parameter YS_BNSJZNXZBNYF is "Y" and no explicit code list
                // zdyfbh is given. It then removes every usage whose Yfbmbh appears in the
                // comma-separated YS_BWSJDYYF list. The default "0" turns this filter off.
                string commonyf = SystemUtil.GetSystemParameter("YS_BWSJDYYF", "0");
                if (string.IsNullOrEmpty(zdyfbh) && !string.IsNullOrEmpty(commonyf) && commonyf != "0")
                {
                    // The loop walks backwards so that RemoveAt does not shift entries it has not
                    // yet visited. Commas are wrapped round both sides, so code 1 does not match
                    // inside ",12,3,".
                    for (int i = rl.Count - 1; i >= 0; i--)
                    {

                        LyyfbmDTO dto = rl[i] as LyyfbmDTO;
                        if (("," + commonyf + ",").Contains("," + dto.Yfbmbh + ","))
                        {
                            rl.RemoveAt(i);
                        }
                    }
                }

            }

            return rl;
        }

        /// <summary>
        /// 查询检验方式全部
        /// </summary>
        /// <returns></returns>
        public ArrayList getYs_jyfs00All()
        {
            if (cacheHt == null)
            {
                getInpatientCache();
            }
            Ys_jyfs00DTO dto = new Ys_jyfs00DTO();
            String paraName = dto.GetType().Name;
            ArrayList result = null;
            if (cacheHt != null && cacheHt.ContainsKey(paraName))
            {
                Object obj = cacheHt[paraName];
                if (obj != null)
                {
                    // Returns the cached ArrayList itself, so a caller that changes it changes the
                    // cache. The result is null when the key is absent.
                    result = (ArrayList)obj;
                }
            }
            return result;
        }

        /// <summary>
        /// 将药品的用法添加入list
        /// </summary>
        /// <param name="result">结果集list</param>
        /// <param name="Yplbbh">药品类别
        /// "0" 西药;
        /// "1" 发药;
        /// "2" 中药;
        /// 如果传入空串则获取所有有效的用法
        /// </param>
        private ArrayList getLyyf(ArrayList result, String Yplbbh, string zdyfbh)
        {
            // The list passed in is reused, or a new one is made, so the result is non-null unless
            // Yplbbh is empty.
            if (result == null)
                result = new ArrayList();
            // SystemUtil.iMrghks, as text, must equal an entry's Slbmbh for that entry to qualify.
            string iMrghks = SystemUtil.iMrghks.ToString();
            if (cacheHt == null)
                getInpatientCache();
            // Comma-wrapped codes from YS_BMHDYYF, default "0". They are left out when zdyfbh is
            // empty. For example ",5,7," drops codes 5 and 7.
            string CommonYf_lst = ","+SystemUtil.GetSystemParameter("YS_BMHDYYF", "0") + ",";

            int count = 0;
            LyyfbmDTO dto = new LyyfbmDTO();
            LyyfbmDTO dtotemp = new LyyfbmDTO();
            string paraName = dto.GetType().Name;
            // hospitalid stays null when SystemUtil.yqxx is null. In that case only entries whose
            // Yyid00 equals null can match.
            string hospitalid = null;
            if (SystemUtil.yqxx != null)
            {
                hospitalid = SystemUtil.yqxx.Yyid00;
            }
            if (cacheHt != null && cacheHt.ContainsKey(paraName))
            {
                Object obj = cacheHt[paraName];
                // An empty category returns the cached ArrayList itself, dropping the passed list
                // and skipping every filter, so the result can be null here.
                if (Yplbbh.Equals(""))
                {
                    result = (ArrayList)obj;
                }
                else
                {
                    if (obj != null)
                    {
                        ArrayList arrayList = (ArrayList)obj;
                        for (int i = 0; i < arrayList.Count; i++)
                        {
                            dto = (LyyfbmDTO)arrayList[i];
                            string slbmbh = System.Convert.ToString(dto.Slbmbh);//科室病区编码通用
                            if (result != null)
                            {
                                // Counts the entries already in result with the same Yfbmbh. A
                                // non-zero count skips the candidate, so each code appears once,
                                // even across several calls sharing one list.
                                count = 0;
                                //去除重复
                                for (int j = 0; j < result.Count; j++)
                                {
                                    dtotemp = (LyyfbmDTO)result[j];
                                    if (dtotemp.Yfbmbh == dto.Yfbmbh)
                                    {
                                        count++;
                                    }
                                }
                                if (count == 0)
                                {
                                    // An entry qualifies when its category, department and
                                    // hospital all match. With no zdyfbh it is kept unless it is
                                    // in CommonYf_lst. With zdyfbh it is kept only if its code is
                                    // in that comma-separated list, so "3,8" keeps codes 3 and 8
                                    // only.
                                    if (Yplbbh.Equals(dto.Yplbbh) && iMrghks.Equals(slbmbh) && dto.Yyid00 == hospitalid)
                                    {
                                        if (string.IsNullOrEmpty(zdyfbh) && !CommonYf_lst.Contains("," + dto.Yfbmbh + ","))
                                            result.Add(dto);
                                        else if ((","+zdyfbh+",").Contains("," + dto.Yfbmbh + ","))
                                            result.Add(dto);
                                    }
                                    
                                }
                            }
                            else
                            {
                                //加入
                                if (Yplbbh.Equals(dto.Yplbbh) && iMrghks.Equals(slbmbh) && dto.Yyid00 == hospitalid)
                                {
                                    if (string.IsNullOrEmpty(zdyfbh) && !CommonYf_lst.Contains("," + dto.Yfbmbh + ","))
                                        result.Add(dto);
                                    else if ((","+zdyfbh+",").Contains("," + dto.Yfbmbh + ","))
                                        result.Add(dto);
                                }
                            }

                        }

                    }
                }

            }


            return result;
        }
    }
}
