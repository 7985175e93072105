/*
 * Builds SQL text for the drug input method, runs it and returns DataSet or DataTable results:
 * category trees, drug searches, stock checks and insurance-limit checks. One shared instance
 * comes from getInstance, which also sets the static logger. Most lookups run through
 * SqliteQueryMgr. A few put the SQL under the key "SQL" and send it to the PT_BACK_INPUTMETHOD_000
 * service, then convert the output into a DataTable. An integer pageIndex picks an LBBH00 filter,
 * mapped differently in each method, and the drug searches read system parameters, the current
 * patient, the current registration and the user id from SystemUtil at call time.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Servicetransfer;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.sqlite;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.common;
using ESBModule;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Common.Controls.DrugInput
{
    /// <summary>
    /// Singleton that owns no per-query state. Every method builds its SQL from its arguments and
    /// SystemUtil globals, so calls do not depend on each other's order.
    /// </summary>
    public class DrugInputManage
    {
        /// <summary>
        /// Shared instance, created lazily by getInstance and kept for the life of the process.
        /// </summary>
        private static DrugInputManage manage;
        /// <summary>
        /// Logger bound to the shared instance. It is assigned only in getInstance, but the
        /// constructor is private, so it is always set before any instance method can run.
        /// </summary>
        private static Com.Obvivio.PubSystem.Common.Logs.Log log;
        
        #region 构造函数

        /// <summary>
        /// Private so that getInstance is the only way to obtain an instance, which guarantees the
        /// logger is set.
        /// </summary>
        private DrugInputManage()
        {
           
        }

        /// <summary>
        /// Returns the shared instance. The first call creates it and fetches a logger for it;
        /// later calls return the same object.
        /// </summary>
        public static DrugInputManage getInstance()
        {
            if (manage == null)
            {
                manage = new DrugInputManage();
                log = Com.Obvivio.PubSystem.Common.Logs.Log.GetLogger(manage);
            }
          
            return manage;

        }

        #endregion

        /// <summary>
        /// 获取输入
        /// </summary>
        /// <param name="pageIndex">类别</param>
        /// <returns></returns>
        public DataSet getBm_yplb00ByPageIndex(int pageIndex)
        {
            log.WriteInfo("select BM_YPLB00 and  BM_YPYL00 start...........");
            log.WriteInfo(" 西成药,中草药,毒麻药,颗粒药,全成分,处方流转 param pageIndex= "+pageIndex);
            // The returned DataSet holds two tables, named after their source tables so callers
            // can find them by name.
            DataSet ds = new DataSet();
            DataTable dt = null;
            DataTable dt2 = null;
            String tableName1 = "BM_YPLB00";
            String tableName2 = "BM_YPYL00";
            StringBuilder sql = new StringBuilder();
            StringBuilder sql1 = new StringBuilder();
            String sql2 = "";

            sql.Append("SELECT * FROM ").Append(tableName1).Append(" WHERE ");
            sql1.Append("SELECT * FROM ").Append(tableName2).Append(" WHERE ");
            // Both queries share this WHERE fragment. Pages 0, 1, 7 and any other value give
            // LBBH00 '0' or '1', pages 2 to 4 give '2', page 5 gives '0' and page 6 gives '1'.
            // Example: pageIndex 3 yields "SELECT * FROM BM_YPLB00 WHERE  LBBH00='2'  ORDER BY
            // LBBH00".
            switch (pageIndex)
            { 
                case 0:
                case 1: sql2 = " LBBH00='0' OR LBBH00='1'"; break;
                case 2: 
                case 3: 
                case 4: sql2 = " LBBH00='2' "; break;
                case 5: sql2 = " LBBH00='0' "; break;
                case 6: sql2 = " LBBH00='1' "; break;
                case 7: sql2 = " LBBH00='0' OR LBBH00='1'"; break;//转处方出库增加中药颗粒剂的输入方法
                default: sql2 = " LBBH00='0' OR LBBH00='1'"; break;
            }

            sql.Append(sql2);
            sql.Append(" ORDER BY LBBH00 ");
            sql1.Append(sql2);
            // The second table is also ordered by YLBH00, so its rows come grouped under each
            // LBBH00 of the first table.
            sql1.Append(" ORDER BY LBBH00,YLBH00 ");

            // Source choice: without a local database, or with one but sqliteflag off, both
            // queries go to queryDataServiceOracle. Only when both flags are on is SQLite tried
            // first.
            if (!SystemUtil.localdb)
            {
                dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql.ToString());
                dt2 = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql1.ToString());
            }
            else
            {
                if (!SystemUtil.sqliteflag)
                {
                    dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql.ToString());
                    dt2 = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql1.ToString());
                }
                else
                {
                    // If either SQLite query throws, the message is logged and both tables are
                    // re-read from the service, so the pair always comes from one source.
                    try
                    {
                        dt = SqliteQueryMgr.getInstance().queryDataSqlite(sql.ToString());
                        dt2 = SqliteQueryMgr.getInstance().queryDataSqlite(sql1.ToString());
                    }
                    catch (Exception ex)
                    {
                        log.WriteInfo(ex.Message);
                        dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql.ToString());
                        dt2 = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql1.ToString());
                    }
                }
            }
            
            // Assumes both queries returned a table; a null result would throw here before the
            // DataSet is built.
            dt.TableName = tableName1;
            dt2.TableName = tableName2;
            ds.Tables.Add(dt);
            ds.Tables.Add(dt2);
            log.WriteInfo("select BM_YPLB00 and  BM_YPYL00 end...........");
            return ds;
        }

        /// <summary>
        /// 药品分类
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="flbbh0"></param>
        /// <returns></returns>
        public DataTable GetYplbTable(int pageIndex, String flbbh0)
        {
            // Quotes inside flbbh0 are doubled so the value stays a single SQL literal. A null
            // flbbh0 concatenates as an empty string, so the filter becomes FLBBH0=''.
            string sql = "select * from VW_BM_YPFLTREEVIEW where FLBBH0='" + (flbbh0 == null ? flbbh0 : flbbh0.Replace("'", "''")) + "'";
            // This mapping differs from getBm_yplb00ByPageIndex: page 1 also admits LBBH00 '2',
            // and the OR pairs are parenthesised because they follow the FLBBH0 condition with
            // AND.
            switch (pageIndex)
            {
                case 0: sql += " and (LBBH00='0' OR LBBH00='1')"; break;
                case 1: sql += " and (LBBH00='0' OR LBBH00='1' OR LBBH00='2')"; break;
                case 2: 
                case 3:
                case 4: sql += " and LBBH00='2' "; break;
                case 5: sql += " and LBBH00='0' "; break;
                case 6: sql += " and LBBH00='1' "; break;
                case 7: sql += " and (LBBH00='0' OR LBBH00='1')"; break;//转处方出库增加中药颗粒剂的输入方法
                default: sql += " and (LBBH00='0' OR LBBH00='1')"; break;
            }
            sql += " order by YPFLBH";
            return SqliteQueryMgr.getInstance().queryDataService(sql);
        }

        /// <summary>
        /// 取得二级输入法表
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="flbbh0"></param>
        /// <returns></returns>
        public DataTable GetErYplbTable(int pageIndex, String flbbh0)
        {
            // Filter is built first and spliced in after the join conditions. It targets alias a,
            // the rows being returned.
            string sql = "";
            switch (pageIndex)
            {
                case 0: sql += " and (a.LBBH00='0' OR a.LBBH00='1')"; break;
                case 1: sql += " and (a.LBBH00='0' OR a.LBBH00='1' OR a.LBBH00='2')"; break;
                case 2:
                case 3:
                case 4: sql += " and a.LBBH00='2' "; break;
                case 5: sql += " and a.LBBH00='0' "; break;
                case 6: sql += " and a.LBBH00='1' "; break;
                case 7: sql += " and (a.LBBH00='0' OR a.LBBH00='1')"; break;//转处方出库增加中药颗粒剂的输入方法
                default: sql += " and (a.LBBH00='0' OR a.LBBH00='1')"; break;
            }

            StringBuilder strSql = new StringBuilder();

            // Self-join of the tree view. Row a is returned when its parent b (a.FLBBH0 =
            // b.YPFLBH, same LBBH00) has FLBBH0 equal to flbbh0. Example: for flbbh0 'X', a node
            // is returned if it is a child of a child of 'X', giving the level two below 'X'.
            strSql.Append(" select a.LBBH00, a.FLBBH0, a.YPFLBH, a.YPFLMC, a.YPNM00, a.PYSM00, a.FLAG00, a.WZSX00 from ");
            strSql.Append("VW_BM_YPFLTREEVIEW a, ");
            strSql.Append("VW_BM_YPFLTREEVIEW b ");
            strSql.Append(" where a.FLBBH0 = b.YPFLBH and a.LBBH00=b.LBBH00  and b.FLBBH0='").Append(flbbh0 == null ? flbbh0 : flbbh0.Replace("'", "''")).Append("' ");
            strSql.Append(sql).Append(" order by a.YPFLBH");


            return SqliteQueryMgr.getInstance().queryDataService(strSql.ToString());
        }

        /// <summary>
        /// 成药明细搜索
        /// </summary>
        /// <param name="searchIndex"></param>
        /// <param name="YFBMBH"></param>
        /// <param name="textSql"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public DataTable searchYpmx(string searchIndex, String YFBMBH, String textSql, int pageIndex)
        {
            // YFBMBH must be non-null: Equals is called on it. An empty value returns null without
            // querying.
            if (YFBMBH.Equals(""))
                return null;
            bool flag = false;
            // Null, empty and "0" all mean the plain search; only "1" and "2" add the YS_CYYMX0
            // join below.
            if (searchIndex == null || searchIndex.Equals("") || searchIndex.Equals("0"))
            {
                searchIndex = "0";
            }

            StringBuilder cont = new StringBuilder();
            StringBuilder contg = new StringBuilder();
            StringBuilder c = new StringBuilder();
            DataTable dt = null;
            // Alias A is used by every condition below. The same string is also set as the result
            // table's name.
            string tableName = "VW_YS_FDMYPSR_MZDZBL A ";
            // With YS_YPSRFZFXSHSZT on, columns are listed explicitly and an empty colours column
            // is added. The list must stay identical to the GROUP BY list further down, and
            // colours is filled in later by the second query.
            if (SystemUtil.GetSystemParameter("YS_YPSRFZFXSHSZT", "N") == "Y")
            {
                c.Append(" SELECT A.YPNM00, A.YKBMBH, A.YFBMBH, A.YPBM00, A.BMPYSM, A.BMWBSM, A.BMMC00, A.YPMC00, A.EYPMC0, A.PYSM00, A.WBSM00, A.NSBL00, A.YPSPMC, A.YPGG00, A.KCDW00, A.JLDW00, A.ZYFYDW, A.MZFYDW, A.K2J000, A.Z2J000, A.M2J000, A.LSDJ00, A.FYDJ00, A.GJJ000, A.CYJL00, A.SJKCSL, A.YKKCSL, A.XYKC00, A.KCSX00, A.KCXX00, A.SFKYYY, A.SFPSYY, A.CFJB00, A.GZDJ00, A.MZDJ00, A.DPDJ00, A.SJDJ00, A.LBBH00, A.YLBH00, A.JXBH00, A.ZFBL00, A.FBBH00, A.YBLB00, A.YBZXLB, A.YBLBMC, A.YFID00, A.YPYFMC, A.PCID00, A.ZQCD00, A.YYSJDW, A.CYL000, A.ZQS000, A.COLOUR, A.YPSYSM, A.BZ0000, A.JXMC00, A.YPMC02, A.YPMCLB, A.F2J000, A.YPBZ00, A.YPCZFL, A.ZJJLDW, A.ZJJL2J, A.MZKFDW, A.KSSJB0, A.HXMC00, A.ZJMZCF, A.QZFS00, A.ZDXL00, A.PSLX00, A.PSMC00, A.MAXTS0, A.MAXZL0, A.TSYBMC, A.PCMC00, A.ZQCS00, A.GXYTNB, A.JLDW01, A.JBYYML, A.SFJBYY, A.YKYYID, A.YFYYID, A.YDYPMC, A.YPPZBH, A.YB2J00, A.YBDW00, A.YPXZMC, A.SFTDFB, A.XGCFZL, A.SJQ000, A.ZBQMC0, A.YPXZ00, A.GJBZBM, A.GJBZMC, A.WGYPBZ, '' as colours FROM ").Append(tableName);
            }
            else
            {
                c.Append(" SELECT A.* FROM ").Append(tableName);
            }
            // With YS_SRFALSPX on, the current user's rows from YS_LSYPB0 are joined as C. Their
            // CS0000 value later leads the sort order.
            if (SystemUtil.GetSystemParameter("YS_SRFALSPX", "N") == "Y")
            {
                c.Append(" , (select x.CS0000, x.YPNM00 from YS_LSYPB0 x where X.YGBH00=" + SystemUtil.userId + ") C ");
            }
            // Searches "1" and "2" add YS_CYYMX0 as B. Its join condition and its department or
            // employee filter are appended further down.
            if (searchIndex.Equals("1") || searchIndex.Equals("2"))
            {
                c.Append(",YS_CYYMX0 B ");
            }
            c.Append(" WHERE ");
            // YFBMBH is appended without quotes, so it must be a bare numeric literal.
            c.Append("  A.YFBMBH=").Append(YFBMBH);
            if (SystemUtil.GetSystemParameter("YS_SRFALSPX", "N") == "Y")
            {
                // Oracle (+) outer join, so drugs the user has no YS_LSYPB0 row for are still
                // returned with a null C.CS0000.
                c.Append(" and A.YPNM00 = C.YPNM00(+) ");
            }
            // textSql is a ready-made condition from the caller. In column-list mode PYSM00 and
            // bmpysm are prefixed with A., because the grouped query needs qualified columns.
            if (!textSql.Equals(""))
            {
                if (SystemUtil.GetSystemParameter("YS_YPSRFZFXSHSZT", "N") == "Y")
                {
                    c.Append(" AND ").Append(textSql.Replace("PYSM00", "A.PYSM00").Replace("bmpysm", "A.bmpysm"));
                }
                else
                {
                    c.Append(" AND ").Append(textSql);
                }
            }
            // Pages 0 and 7 admit LBBH00 0, 1 or 3. Page 1 admits rows with any nonzero MZDJ00,
            // DPDJ00 or SJDJ00, plus attribute '07' drugs unless YS_DMKEYTSSXYP is N. Pages 2 to 4
            // take LBBH00 '2' with YPCZFL 0, 1 or 2. Pages 5 and default take 0 or 3, and page 6
            // takes 1 or 3.
            switch (pageIndex)
            {
                case 0:
                    c.Append(" AND (A.LBBH00='0' OR  A.LBBH00= '1' OR A.LBBH00='3') ");
                    break;
                case 1:
                    c.Append(" and (A.MZDJ00<>'0' OR A.DPDJ00<>'0' OR A.SJDJ00<>'0'");
                    if (SystemUtil.GetSystemParameter("YS_DMKEYTSSXYP", "Y") != "N")
                    {
                        c.Append(" or a.ypnm00 in (select x.ypnm00 from BM_YDTSSX x,BM_YPSX00 y WHERE x.SXBH00=y.SXBH00 and y.sxbh00='07')");
                    }
                    c.Append(")");
                    break;
                case 2:
                    c.Append("  and  A.LBBH00='2'  AND  A.ypczfl='0' ");
                    break;
                case 3:
                    c.Append(" AND A.LBBH00='2'  AND A.YPCZFL='1' ");
                    break;
                case 4:
                    c.Append(" AND A.LBBH00='2' AND A.YPCZFL='2'  ");
                    break;
                case 5:
                    c.Append(" AND (A.LBBH00='0' OR A.LBBH00='3') ");
                    break;  
                case 6:
                    c.Append(" AND (A.LBBH00='1' OR A.LBBH00='3') ");
                    break;
                case 7:
                    c.Append(" AND (A.LBBH00='0' OR  A.LBBH00= '1' OR A.LBBH00='3') ");
                    break;
                default:
                    c.Append(" AND (A.LBBH00='0' OR A.LBBH00='3') ");
                    break;
            }
            // && binds tighter than ||, so this reads (YS_XYJMSFKYKDM not Y and page 0, 5 or 6) or
            // (YS_ZYJMSFKYKDM not Y and page 2, 3 or 4). Example: page 5 with the parameter at its
            // default N keeps only rows whose three grades are all '0'. Page 1 never gets this
            // filter.
            if (SystemUtil.GetSystemParameter("YS_XYJMSFKYKDM", "N") != "Y" && (pageIndex == 0 || pageIndex == 5 || pageIndex == 6) ||
                (SystemUtil.GetSystemParameter("YS_ZYJMSFKYKDM", "N") != "Y" &&
                (pageIndex == 2 || pageIndex == 3 || pageIndex == 4)))
            {
                c.Append(" and A.MZDJ00='0'and A.DPDJ00='0' and A.SJDJ00='0'");
            }
            UserContext userContext = CommonUIUtil.GetCurUserContext();
            // B is matched on the drug and filtered by the user's department number for search "1"
            // or employee number for search "2".
            if (searchIndex.Equals("1"))
            {
                c.Append(" AND A.YPNM00=B.YPNM00 ");
                c.Append(" AND B.KSQXH0=").Append(userContext.getBm_ygbm00_bmbh00());
            }
            else if (searchIndex.Equals("2"))
            {
                c.Append(" AND A.YPNM00=B.YPNM00 ");
                c.Append(" AND  B.YSQXH0=").Append(userContext.getBm_ygbm00_ygbh00());
            }
            // SQL AND binds tighter than OR: SFTDFB '0' always passes, and '1' passes only when
            // the patient's "Fbbh00-Ybzxlb" pair is an entry of YS_TSYPYBZX. Commas wrap both
            // sides so only whole entries match. Example: list "1-2,3-4" and patient 3-4 gives
            // ',1-2,3-4,' like '%,3-4,%', which matches, while patient 13-4 does not.
            if (SystemUtil.GetSystemParameter("YS_SFXSTDFBXZYP", "Y") == "N")
            {
                c.Append(" and (SFTDFB='0' or SFTDFB='1' and '," + SystemUtil.GetSystemParameter("YS_TSYPYBZX") + ",' like '%," + SystemUtil.patient.Fbbh00 + "-" + SystemUtil.patient.Ybzxlb + ",%')");
            }
            // With YS_SFKYPDYSCFDJ on, drugs are limited to CFJB00 at or below the doctor's own
            // value from getcfjb. An empty value from getcfjb adds no limit.
            if (SystemUtil.GetSystemParameter("YS_SFKYPDYSCFDJ", "N") == "Y")//是否开药品在医生处方单颗级
            {
                if (!string.IsNullOrEmpty(getcfjb(SystemUtil.userId.ToString())))
                {
                    c.Append(" and  A.CFJB00<='" + getcfjb(SystemUtil.userId.ToString()) + "' ");
                }
            }
            // The map entry for the current registration's Ghlb00 is pasted into IN (...), so it
            // must already be a comma-separated list of YPNM00 values.
            if (SystemUtil.htTdghlbyp != null && SystemUtil.dqghxx00 != null && SystemUtil.htTdghlbyp[SystemUtil.dqghxx00.Ghlb00.ToString()] != null)
            {
                c.Append(" and A.YPNM00 in (" + SystemUtil.htTdghlbyp[SystemUtil.dqghxx00.Ghlb00.ToString()] + ")");
            }

            //搜索结果排序设置
            string strSortName = "A.PYSM00,A.YPMC00";
            if (SystemUtil.GetSystemParameter("YS_SRFALSPX", "N") == "Y")
            {
                strSortName = " C.CS0000 desc," + strSortName;
            }
            if (SystemUtil.GetSystemParameter("YS_YPSRFASJQSXPX", "N") == "Y")
            {
                strSortName = "A.SJQ000 desc," + strSortName;
            }
            // When this parameter is not N, page 7 shows only WGYPBZ '1' or '2' rows. Other pages
            // drop WGYPBZ '2' and keep '1' only while YKKCSL is above zero.
            if (SystemUtil.GetSystemParameter("YS_SQKSLZCFGN", "N") != "N")
            {
                if (pageIndex == 7)
                {
                    c.Append(" AND WGYPBZ in ('1','2') ");
                }
                else { c.Append(" AND (WGYPBZ is null or WGYPBZ='0' or (WGYPBZ='1' and YKKCSL>0)) "); }
            }
            // The grouping comes after every WHERE condition and before ORDER BY. C.CS0000 is
            // grouped too, so the sort on it is allowed.
            if (SystemUtil.GetSystemParameter("YS_YPSRFZFXSHSZT", "N") == "Y")
            {
                c.Append(" group by A.YPNM00, A.YKBMBH, A.YFBMBH, A.YPBM00, A.BMPYSM, A.BMWBSM, A.BMMC00, A.YPMC00, A.EYPMC0, A.PYSM00, A.WBSM00, A.NSBL00, A.YPSPMC, A.YPGG00, A.KCDW00, A.JLDW00, A.ZYFYDW, A.MZFYDW, A.K2J000, A.Z2J000, A.M2J000, A.LSDJ00, A.FYDJ00, A.GJJ000, A.CYJL00, A.SJKCSL, A.YKKCSL, A.XYKC00, A.KCSX00, A.KCXX00, A.SFKYYY, A.SFPSYY, A.CFJB00, A.GZDJ00, A.MZDJ00, A.DPDJ00, A.SJDJ00, A.LBBH00, A.YLBH00, A.JXBH00, A.ZFBL00, A.FBBH00, A.YBLB00, A.YBZXLB, A.YBLBMC, A.YFID00, A.YPYFMC, A.PCID00, A.ZQCD00, A.YYSJDW, A.CYL000, A.ZQS000, A.COLOUR, A.YPSYSM, A.BZ0000, A.JXMC00, A.YPMC02, A.YPMCLB, A.F2J000, A.YPBZ00, A.YPCZFL, A.ZJJLDW, A.ZJJL2J, A.MZKFDW, A.KSSJB0, A.HXMC00, A.ZJMZCF, A.QZFS00, A.ZDXL00, A.PSLX00, A.PSMC00, A.MAXTS0, A.MAXZL0, A.TSYBMC, A.PCMC00, A.ZQCS00, A.GXYTNB, A.JLDW01, A.JBYYML, A.SFJBYY, A.YKYYID, A.YFYYID, A.YDYPMC, A.YPPZBH, A.YB2J00, A.YBDW00, A.YPXZMC, A.SFTDFB, A.XGCFZL, A.SJQ000, A.ZBQMC0, A.YPXZ00, A.GJBZBM, A.GJBZMC, A.WGYPBZ ");
                if (SystemUtil.GetSystemParameter("YS_SRFALSPX", "N") == "Y")
                {
                    c.Append(", C.CS0000 ");
                }
            }
            // No default is passed here, so only an explicit "Y" enables the length(PYSM00) sort
            // key.
            if (SystemUtil.GetSystemParameter("YS_ZDYPXMSRFSYPYSM00CDPX") == "Y")
            {
                strSortName = "length(PYSM00),"+strSortName;
            }
            c.Append(" ORDER BY ").Append(strSortName);
            LogHelper.Info("网络诊室Doctor_Login_Message发送：" + c.ToString());
            dt = SqliteQueryMgr.getInstance().queryDataServiceNew(c.ToString(), 100, true);//20161125修改门诊西药药品颜色路径
            // Second pass: fills colours in the main result from VW_YS_YBFDMYPSR. Any failure is
            // logged and swallowed, so the main rows are still returned, keeping any colours
            // already set.
            if (SystemUtil.GetSystemParameter("YS_YPSRFZFXSHSZT", "N") == "Y")
            {
                try
                {
                    // Insurance keys are read for the current patient: YBZXLB by registration
                    // number, and YBBRLB and FBBH00 by patient id. Both lookups must return a row,
                    // or the fixed values in the else branch are used.
                    string selectsql = "select ybzxlb from sf_brxxb0 where ghh000='" + SystemUtil.patient.Ghh000 + "'";
                    DataTable dt1 = SqliteQueryMgr.getInstance().queryDataService(selectsql.ToString(), 10);
                    string selectsql1 = "select YBBRLB,fbbh00 from bm_brxxb0 where brid00='" + SystemUtil.patient.Brid00 + "'";
                    DataTable dt2 = SqliteQueryMgr.getInstance().queryDataService(selectsql1.ToString(), 10);
                    c = new StringBuilder();
                    if (dt1.Rows.Count > 0 && dt2.Rows.Count > 0)
                    {
                        c.Append(" select colour,YPNM00,PYSM00,  YPMC00 from VW_YS_YBFDMYPSR A where 1=1  and ( LBBH00 in ('0','3') AND YFBMBH='" + YFBMBH + "' AND CFJB00 <= 0 AND GZDJ00 <= '0'  and KSSDJ0<='1'  and YBBRLB='" + Convert.ToString(dt2.Rows[0]["YBBRLB"]) + "' and YBZXLB='" + Convert.ToString(dt1.Rows[0]["YBZXLB"]) + "' and FBBH00='" + Convert.ToString(dt2.Rows[0]["FBBH00"]) + "' )  ");
                    }
                    else
                    {
                        c.Append(" select colour,YPNM00,PYSM00,  YPMC00 from VW_YS_YBFDMYPSR A where 1=1  and ( LBBH00 in ('0','3') AND YFBMBH='" + YFBMBH + "' AND CFJB00 <= 0 AND GZDJ00 <= '0'  and KSSDJ0<='1'  and YBBRLB='a' and YBZXLB='2' and FBBH00=3 ) ");
                    }
                    // textSql is adapted for this view. If it contains bmpysm and OR, only the
                    // text before the first "OR" is kept and closed with ")". Example: "(PYSM00
                    // like 'AB%' OR bmpysm like 'AB%')" becomes "(PYSM00 like 'AB%' ) ". Otherwise
                    // bmpysm becomes A.PYSM00.
                    if (!textSql.Equals(""))
                    {
                        if (textSql.Contains("bmpysm") && textSql.Contains("OR"))
                        {
                            textSql = textSql.Substring(0, textSql.IndexOf("OR")) + ") ";
                        }
                        else
                        {
                            textSql = textSql.Replace("bmpysm", "A.PYSM00");
                        }
                        c.Append(" AND ").Append(textSql);
                    }

                    LogHelper.Info("网络诊室Doctor_Login_Message发送2：" + c.ToString());
                    DataTable dtCol = SqliteQueryMgr.getInstance().queryDataServiceNew(c.ToString(), 0, true);//20161125修改门诊西药药品颜色路径
                    // Colours are copied only when both tables have rows. Each main row takes the
                    // colour of the first colour row with the same YPNM00, and rows with no match
                    // keep the empty value.
                    if (dtCol != null && dtCol.Rows.Count > 0 && dt != null && dt.Rows.Count>0)
                    {
                        LogHelper.Info("网络诊室dtCol循环开始");
                        foreach (DataRow dr in dt.Rows)
                        {
                            DataRow[] drs = dtCol.Select("YPNM00='" + dr["YPNM00"].ToString() + "' ");
                            if (drs != null && drs.Length > 0)
                            {
                                dr["colours"] = Convert.ToString(drs[0]["colour"]);
                            }
                        }
                        LogHelper.Info("网络诊室dtCol循环结束");
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.Info("网络诊室YS_YPSRFZFXSHSZT=Y 查询语句异常：" + ex.ToString());
                }
            }
            // Requires a non-null result; the table is named after the FROM text.
            dt.TableName = tableName;
            return dt;
        }

        /// <summary>
        /// 得到医生处方集编号
        /// </summary>
        /// <param name="bmygbm"></param>
        /// <returns></returns>
        public string getcfjb(string bmygbm)
        {
            // Returns the first column of the first row as a string, or an empty string when the
            // table is null or empty. A DB null also converts to an empty string.
            string cfjb = string.Empty;
            string sql = "  select CFJB00 from bm_ygbm00 where YGBH00='" + (bmygbm == null ? bmygbm : bmygbm.Replace("'", "''")) + "' ";
            DataTable dt = SqliteQueryMgr.getInstance().queryDataService(sql);
            if (dt != null && dt.Rows.Count > 0)
            {
                cfjb = Convert.ToString(dt.Rows[0][0]);
            }
            return cfjb;
        }

        /// <summary>
        /// 成药明细搜索--川江采购入库药品
        /// </summary>
        /// <param name="searchIndex"></param>
        /// <param name="YFBMBH"></param>
        /// <param name="textSql"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public DataTable searchYpmxCjcd(string searchIndex, String YFBMBH, String textSql, int pageIndex)
        {
            // Same contract as searchYpmx: YFBMBH must be non-null, and empty returns null.
            if (YFBMBH.Equals(""))
                return null;
            bool flag = false;
            if (searchIndex == null || searchIndex.Equals("") || searchIndex.Equals("0"))
            {
                searchIndex = "0";
            }

            StringBuilder cont = new StringBuilder();
            StringBuilder contg = new StringBuilder();
            StringBuilder c = new StringBuilder();
            DataTable dt = null;
            // YD and CJ are comma-joined with A, and their join conditions follow the WHERE. A
            // drug is returned only when its YD row links through CYLLSH to a CJ row.
            string tableName = "BM_YD0000 YD, BM_CJYLBM CJ, VW_YS_FDMYPSR_MZDZBL A ";
            if (SystemUtil.GetSystemParameter("YS_YPSRFZFXSHSZT", "N") == "Y")
            {
                // Here colours come directly from the left-joined subquery d rather than from a
                // second pass over the result.
                c.Append(" SELECT A.*,d.colour as colours FROM ").Append(tableName);
            }
            else
            {
                c.Append(" SELECT A.* FROM ").Append(tableName);
            }
            if (SystemUtil.GetSystemParameter("YS_SRFALSPX", "N") == "Y")
            {
                // ANSI left join on the user's YS_LSYPB0 rows, playing the same role as the Oracle
                // (+) join in searchYpmx.
                c.Append(" left join (select * from YS_LSYPB0 x where X.YGBH00=" + SystemUtil.userId + ") C on A.YPNM00=C.YPNM00");
            }
            if (SystemUtil.GetSystemParameter("YS_YPSRFZFXSHSZT", "N") == "Y")
            {
                // The patient lookups and fallback values match those in searchYpmx. An exception
                // here is ignored and the d join is not appended.
                try
                {
                    string selectsql = "select ybzxlb from sf_brxxb0 where ghh000='" + SystemUtil.patient.Ghh000 + "'";
                    DataTable dt1 = SqliteQueryMgr.getInstance().queryDataService(selectsql.ToString(), 10);
                    string selectsql1 = "select YBBRLB,fbbh00 from bm_brxxb0 where brid00='" + SystemUtil.patient.Brid00 + "'";
                    DataTable dt2 = SqliteQueryMgr.getInstance().queryDataService(selectsql1.ToString(), 10);
                    if (dt1.Rows.Count > 0 && dt2.Rows.Count > 0)
                    {
                        c.Append(" left join  (select colour,YPNM00 from VW_YS_YBFDMYPSR A where 1=1  and ( LBBH00 in ('0','3') AND YFBMBH='" + YFBMBH + "' AND CFJB00 <= 0 AND GZDJ00 <= '0'  and KSSDJ0<='1'  and YBBRLB='" + Convert.ToString(dt2.Rows[0]["YBBRLB"]) + "' and YBZXLB='" + Convert.ToString(dt1.Rows[0]["YBZXLB"]) + "' and FBBH00='" + Convert.ToString(dt2.Rows[0]["FBBH00"]) + "' )) d     on A.YPNM00=d.YPNM00 ");
                    }
                    else
                    {
                        c.Append(" left join  (select colour,YPNM00 from VW_YS_YBFDMYPSR A where 1=1  and ( LBBH00 in ('0','3') AND YFBMBH='" + YFBMBH + "' AND CFJB00 <= 0 AND GZDJ00 <= '0'  and KSSDJ0<='1'  and YBBRLB='a' and YBZXLB='2' and FBBH00=3 )) d     on A.YPNM00=d.YPNM00 ");
                    }
                }
                catch (Exception)
                {
                }
            }
            if (searchIndex.Equals("1") || searchIndex.Equals("2"))
            {
                c.Append(",YS_CYYMX0 B ");
            }
            c.Append(" WHERE ");
            c.Append("  A.YFBMBH=").Append(YFBMBH);
            c.Append(" AND A.YPNM00=YD.YPNM00 AND YD.CYLLSH=CJ.LSH000 ");
            if (!textSql.Equals(""))
            {
                // YPBM00 is prefixed as well, because YD and CJ are also in the FROM clause.
                c.Append(" AND ").Append(textSql.Replace("PYSM00", "A.PYSM00").Replace("YPBM00", "A.YPBM00").Replace("bmpysm", "A.bmpysm"));
            }
            // Same mapping as searchYpmx, except page 7 has no case of its own and falls to the
            // default LBBH00 '0' or '3'.
            switch (pageIndex)
            {
                case 0:
                    c.Append(" AND (A.LBBH00='0' OR  A.LBBH00= '1' OR A.LBBH00='3') ");
                    break;
                case 1:
                    c.Append(" and (A.MZDJ00<>'0' OR A.DPDJ00<>'0' OR A.SJDJ00<>'0'");
                    if (SystemUtil.GetSystemParameter("YS_DMKEYTSSXYP", "Y") != "N")
                    {
                        c.Append(" or a.ypnm00 in (select x.ypnm00 from BM_YDTSSX x,BM_YPSX00 y WHERE x.SXBH00=y.SXBH00 and y.sxbh00='07')");
                    }
                    c.Append(")");
                    break;
                case 2:
                    c.Append("  and  A.LBBH00='2'  AND  A.ypczfl='0' ");
                    break;
                case 3:
                    c.Append(" AND A.LBBH00='2'  AND A.YPCZFL='1' ");
                    break;
                case 4:
                    c.Append(" AND A.LBBH00='2' AND A.YPCZFL='2'  ");
                    break;
                case 5:
                    c.Append(" AND (A.LBBH00='0' OR A.LBBH00='3') ");
                    break;
                case 6:
                    c.Append(" AND (A.LBBH00='1' OR A.LBBH00='3') ");
                    break;
                default:
                    c.Append(" AND (A.LBBH00='0' OR A.LBBH00='3') ");
                    break;
            }
            // Same precedence as in searchYpmx: either group of pages with its own parameter not Y
            // adds the all-grades-zero filter.
            if (SystemUtil.GetSystemParameter("YS_XYJMSFKYKDM", "N") != "Y" && (pageIndex == 0 || pageIndex == 5 || pageIndex == 6) ||
                (SystemUtil.GetSystemParameter("YS_ZYJMSFKYKDM", "N") != "Y" &&
                (pageIndex == 2 || pageIndex == 3 || pageIndex == 4)))
            {
                c.Append(" and A.MZDJ00='0'and A.DPDJ00='0' and A.SJDJ00='0'");
            }
            UserContext userContext = CommonUIUtil.GetCurUserContext();
            if (searchIndex.Equals("1"))
            {
                c.Append(" AND A.YPNM00=B.YPNM00 ");
                c.Append(" AND B.KSQXH0=").Append(userContext.getBm_ygbm00_bmbh00());
            }
            else if (searchIndex.Equals("2"))
            {
                c.Append(" AND A.YPNM00=B.YPNM00 ");
                c.Append(" AND  B.YSQXH0=").Append(userContext.getBm_ygbm00_ygbh00());
            }
            if (SystemUtil.GetSystemParameter("YS_SFXSTDFBXZYP", "Y") == "N")
            {
                c.Append(" and (SFTDFB='0' or SFTDFB='1' and '," + SystemUtil.GetSystemParameter("YS_TSYPYBZX") + ",' like '%," + SystemUtil.patient.Fbbh00 + "-" + SystemUtil.patient.Ybzxlb + ",%')");
            }
            if (SystemUtil.htTdghlbyp != null && SystemUtil.dqghxx00 != null && SystemUtil.htTdghlbyp[SystemUtil.dqghxx00.Ghlb00.ToString()] != null)
            {
                c.Append(" and A.YPNM00 in (" + SystemUtil.htTdghlbyp[SystemUtil.dqghxx00.Ghlb00.ToString()] + ")");
            }

            //搜索结果排序设置
            string strSortName = "A.PYSM00,A.YPMC00";
            if (SystemUtil.GetSystemParameter("YS_SRFALSPX", "N") == "Y")
            {
                strSortName = " C.CS0000 desc," + strSortName;
            }
            if (SystemUtil.GetSystemParameter("YS_YPSRFASJQSXPX", "N") == "Y")
            {
                strSortName = "A.SJQ000 desc," + strSortName;
            }
            c.Append(" ORDER BY ").Append(strSortName);
            LogHelper.Info("网络诊室Doctor_Login_Message发送：" + c.ToString());
            dt = SqliteQueryMgr.getInstance().queryDataServiceNew(c.ToString(), 100, true);//20161125修改门诊西药药品颜色路径
            // Requires a non-null result; the table is named after the whole comma-separated FROM
            // text.
            dt.TableName = tableName;
            return dt;
        }

        /// <summary>
        /// 检查药品与药房库存信息
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="yfbmbh"></param>
        /// <param name="ypnm00"></param>
        /// <returns></returns>
        public DataTable checkYpkcxx(int pageIndex, String yfbmbh, String ypnm00)
        {
            // Null or empty pharmacy or drug code returns null without calling the service.
            if (yfbmbh == null || ypnm00 == null || ypnm00.Equals("") || yfbmbh.Equals(""))
            {
                return null;
            }
            string table = "VW_YS_PTYPKXX_MZDZBL";
            StringBuilder sql = new StringBuilder();
            sql.Append("select *from ").Append(table);
            // Both codes are appended without quotes, so they must be numeric literals.
            sql.Append(" where YFBMBH=").Append(yfbmbh);
            sql.Append(" and YPNM00=").Append(ypnm00);
            DataTable dt = null;
            Hashtable ht = new Hashtable();
            ht.Add("SQL", sql.ToString());
            // The SQL travels under the key "SQL" to the input-method service, and the reply is
            // converted into a DataTable.
            OutPutData outputdata = GetOutPutDataFromService.GetOutPutData("PT_BACK_INPUTMETHOD_000", ht);
            dt = ServiceDataToNetData.CreateDataTableByOutputData(outputdata);
            return dt;
        }

        #region //判断是否可以开药
        /// <summary>
        /// 判断是否可以开药
        /// </summary>
        /// <param name="ypnm00">药品内码</param>
        public bool CheckSftz(String ypnm00)
        {
            // Returns true when no bm_yd0000 row for the drug has a null tzrq00, and also when the
            // service gives back no table. It returns false as soon as one such row exists.
            bool rtn = false;
            StringBuilder sql = new StringBuilder();
            sql.Append("select tzrq00 from bm_yd0000");
            sql.Append(" where tzrq00 is null and YPNM00=").Append(ypnm00);
            DataTable dt = null;
            Hashtable ht = new Hashtable();
            ht.Add("SQL", sql.ToString());
            OutPutData outputdata = GetOutPutDataFromService.GetOutPutData("PT_BACK_INPUTMETHOD_000", ht);
            dt = ServiceDataToNetData.CreateDataTableByOutputData(outputdata);
            if (dt == null || dt.Rows.Count == 0)
            {
                rtn = true;
            }
            return rtn;
        }
        #endregion

        /// <summary>
        /// 保存审请单
        /// </summary>
        /// <param name="dto"></param>
        public void AddKsssq(Ys_ksssq0DTO dto)
        {
            // The DTO is keyed by its runtime class name, so a subclass instance would be sent
            // under the subclass's name. The service output is not read.
            Hashtable ht = new Hashtable();
            ht.Add(dto.GetType().Name, dto);
            OutPutData outputdata = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("OE_BACK_MZCF_SAVEYSSQ", ht);
        }


        /// <summary>
        /// 根据药品内码，取得该药品在医保可报享报销的相关单元
        /// </summary>
        /// <param name="ypnm00">药品内码</param>
        /// <returns></returns>
        public DataTable getYbsfdyDataTableByYpnm00(Object ypnm00)
        {
            // Null returns null; otherwise the drug code is appended unquoted after SFXMID=.
            if (ypnm00 == null)
                return null;
            Vw_ys_brxxb0ExtDTO patient = SystemUtil.patient;
            StringBuilder sql = new StringBuilder("SELECT *FROM VW_YS_YBSFDY_MZDZBL WHERE SFYP00='Y' and YXBZ00='1' and SFXMID=");
            string[] zfbrcs = null;
            // Override applies only when YS_ZFBRYBBLCK splits on ';' into exactly three parts and
            // the patient's Fbbh00 is 1; the default "N" gives one part. Example: "a;b;3" gives
            // YBBRLB 'a', YBZXLB 'b' and FBBH00 3. A non-numeric third part makes Convert.ToInt32
            // throw.
            if (SystemUtil.GetSystemParameter("YS_ZFBRYBBLCK", "N").Split(';').Length == 3 && patient != null && patient.Fbbh00 == 1)
            {
                zfbrcs = SystemUtil.GetSystemParameter("YS_ZFBRYBBLCK", "N").Split(';');
            }
            sql.Append(ypnm00.ToString());
            // Without a current patient only the drug, SFYP00 and YXBZ00 filters apply, so rows
            // for every insurance category come back.
            if (patient != null)
            {
                sql.Append(" AND  YBBRLB='").Append(zfbrcs != null ? zfbrcs[0] : patient.Ybbrlb).Append("'");
                sql.Append(" AND YBZXLB='").Append(zfbrcs != null ? zfbrcs[1] : patient.Ybzxlb).Append("'");
                sql.Append(" AND FBBH00=").Append(zfbrcs != null ? Convert.ToInt32(zfbrcs[2]) : patient.Fbbh00);
            }
            DataTable dt = SqliteQueryMgr.getInstance().queryDataService(sql.ToString(), 0, true);
            return dt;
        }

        #region //限制审查(先还原以前的代码)

        public bool checkYpxzsr(String ypnm00)
        {
            // Null or empty returns false. The rest requires SystemUtil.patient and
            // SystemUtil.dqghxx00 to be set.
            if (ypnm00 == null || ypnm00.Equals(""))
            {
                return false;
            }
            StringBuilder sql = new StringBuilder();
            // Looks for the drug among TYPE00 '0' items of the patient's YBZXLB and the
            // registration's Tsbzbh. The lookup runs even when the flag below ignores it.
            sql.Append(" select XMBH00 from BM_XMBZ00 where YBZXLB='" + SystemUtil.patient.Ybzxlb + "' and BH0000='" + SystemUtil.dqghxx00.Tsbzbh + "' and TYPE00='0' and XMBH00='" + ypnm00.Replace("'", "''") + "'");
            DataTable dt = null;
            Hashtable ht = new Hashtable();
            ht.Add("SQL", sql.ToString());
            OutPutData outputdata = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetOutPutData("PT_BACK_INPUTMETHOD_000", ht);
            dt = ServiceDataToNetData.CreateDataTableByOutputData(outputdata);
            // Flag "1" or "3" allows the drug only when it is listed, and flag "4" or "6" rejects
            // it when listed. Any other flag allows it. Example: flag "4" with a matching row
            // returns false.
            string flag = SystemUtil.SetTsbzxz(SystemUtil.dqghxx00.Tsbzbh, SystemUtil.patient.Ybzxlb);
            if (flag == "1" || flag == "3")
            {
                if (dt == null || dt.Rows.Count == 0)
                {
                    return false;
                }
            }
            else if (flag == "4" || flag == "6")
            {
                if (dt != null && dt.Rows.Count > 0)
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
            return true;
        }
        #endregion

        #region  医保二调部分

        /// <summary>
        /// 显示提示
        /// </summary>
        /// <returns></returns>
        public static string ShowMsg(string ybzxlb, string ypnm00)
        {
            // Stays empty unless a matching row has a non-empty bz0000, so callers can treat empty
            // as no message to show.
            string str = string.Empty;
            StringBuilder sb = new StringBuilder();
            sb.Append(" select o.XMMC00,o.bz0000 from BM_YBSFDY n,BM_YBSFXM o where n.YBZXLB=o.YBZXLB ");
            sb.Append(" and n.YBXMBH=o.XMBH00 and n.SFYP00='" + "Y" + "' ");//2018.8.2 修改药品不显示限制信息
            // Each filter is added only when its argument is non-empty. With both empty the query
            // matches every drug mapping, and the message comes from the first row returned.
            if (!string.IsNullOrEmpty(ybzxlb))
            {
                sb.Append(" and o.YBZXLB='" + ybzxlb.Replace("'", "''") + "' ");
            }
            if (!string.IsNullOrEmpty(ypnm00))
            {
                sb.Append(" and n.SFXMID='" + ypnm00.Replace("'", "''") + "' ");
            }

            DataTable dt = SqliteQueryMgr.getInstance().queryDataService(sb.ToString(), 0, true);
            if (dt != null && dt.Rows.Count > 0)
            {
                // Only the first row is used. The message joins XMMC00 and bz0000 into a fixed
                // sentence that ends in a question for the user.
                if (!string.IsNullOrEmpty(dt.Rows[0]["bz0000"].ToString()))
                {
                    str = dt.Rows[0]["XMMC00"].ToString() + ";医保限制符合" + dt.Rows[0]["bz0000"].ToString() + "的情况才可报销!该患者病情是否符合上述限用范围?";
                }
            }
            return str;
        }

        #endregion

    }
}
