/*
 * Builds SQL text for two lookups, runs it through the shared SqliteQueryMgr instance and returns
 * the resulting DataTable. GetCatoryList walks a coded tree one level at a time by code prefix and
 * length. GetCm3SsZdList picks a column from way, a match style from type and an optional
 * three-character range from code, and appends each as an AND condition. The methods share no
 * state.
 */
using System;
using System.Data;
using System.Linq;

namespace Com.Obvivio.PubSystem.Common.Controls.Operation
{
    /// <summary>
    /// 手术分类类型
    /// </summary>
    public class OperationCategoryHandler
    {
        /// <summary>
        /// 获取手术分类信息
        /// </summary>
        public System.Data.DataTable GetCatoryList(string bh0000)
        {
            string sql = "";

            try
            {
                sql = "select Id0000,BH0000,CM3QSD,CM3JSD,JDLBSM1,trim(JDLBSM) JDLBSM from vw_ys_cm3000_tree where 1=1";

                // A null or empty bh0000 selects the top level, which is rows whose BH0000 is
                // exactly three characters long.
                if (bh0000 == null || bh0000 == "")
                {
                    sql += " and length(BH0000)=3";
                }
                else
                {
                    // Children have the parent's prefix and are four characters longer, so "ABC"
                    // gives length 7 and like 'ABC%'. Quotes are doubled to keep the value inside
                    // the SQL literal.
                    sql += " and length(BH0000)=" + (bh0000.Length + 4).ToString() + " and bh0000 like '" + bh0000.Replace("'", "''") + "%'";
                }

                sql += " order by BH0000";

                System.Data.DataTable dt = Com.Obvivio.PubSystem.Common.sqlite.SqliteQueryMgr.getInstance().queryDataService(sql, 0);
                return dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取手术分类类型
        /// </summary>
        /// <param name="tableName">为空的话默认跟以前一样VW_YS_CM3000_MZDZBL</param>
        public System.Data.DataTable GetCm3SsZdList(string text, int way, int type, string count,string code="",string tableName="")
        {
            // Any way outside 0 to 4 falls back to PYSM00.
            string ziduan = "";
            switch (way)
            { 
                //通用code
                case 0:
                    ziduan = "cm3000";
                    break;
                //中文名称
                case 1:
                    ziduan = "ssmc00";
                    break;
                //拼音首码
                case 2:
                    ziduan = "PYSM00"; 
                    break;
                //五笔首码
                case 3:
                    ziduan = "WBSM00"; 
                    break;
                case 4:
                    // This marker is never used as a column name. Every later step checks for way
                    // 4 or this string, matches PYSM00 or cm3000, and orders by icd900.
                    ziduan = "PYSM00&cm3000";
                    break;
                //默认拼音首码
                default: 
                    ziduan = "PYSM00";
                    break;
            }
            if (string.IsNullOrEmpty(tableName)) tableName = "VW_YS_CM3000_MZDZBL";
            string sql = "select a.* from "+tableName+" a where 1=1 ";
            char it;
            // Both sides are upper-cased, so matching ignores case. Any type other than 0, 1 or 2
            // adds no text filter.
            switch (type)
            {
                case 0:
                    //匹配首字
                    if (way == 4)
                    {
                        sql += " and (upper(a.PYSM00) like '" + text.ToUpper().Replace("'", "''") + "%' or upper(a.cm3000) like '" + text.ToUpper().Replace("'", "''") + "%')";
                    }
                    else
                    {
                        sql += " and upper(a." + ziduan + ") like '" + text.ToUpper().Replace("'", "''") + "%'";
                    }
                    break;
                case 1:
                    //匹配任意字
                    if (way == 4)
                    {
                        sql += " and (upper(a.PYSM00) like '%" + text.ToUpper().Replace("'", "''") + "%' or upper(a.cm3000) like '%" + text.ToUpper().Replace("'", "''") + "%')";
                    }
                    else
                    {
                        sql += " and upper(a." + ziduan + ") like '%" + text.ToUpper().Replace("'", "''") + "%'";
                    }
                    break;
                case 2:
                    //匹配包含的每个字符
                    foreach (char t in text)
                    {
                        it = t;
                        if (way == 4)
                        {
                            sql += " and (upper(a.PYSM00) like '%" + it.ToString().ToUpper().Replace("'", "''") + "%' or upper(a.cm3000) like '%" + it.ToString().ToUpper().Replace("'", "''") + "%')";
                        }
                        else
                        {
                            sql += " and upper(a." + ziduan + ") like '%" + it.ToString().ToUpper().Replace("'", "''") + "%'";
                        }
                    }
                    break;
                default:
                    break;
            }
            // A longer code is read as two three-character bounds with one separator, so "A01-A09"
            // gives between 'A01' and 'A09'. A code shorter than three characters adds no filter.
            if (code.Length > 3)
            {
                sql += " and substr(a.cm3000,1,3) between '" + code.Substring(0, 3).Replace("'", "''") + "' and '" + code.Substring(4, 3).Replace("'", "''") + "'";
            }
            else if(code.Length==3)
            { 
                sql+=" and substr(a.cm3000,1,3)='"+code.Replace("'", "''")+"'";
            }
            if (ziduan == "PYSM00&cm3000")
            {
                sql += " order by a.icd900";
            }
            else
            {
                sql += " order by a." + ziduan;
            }
            // A non-numeric count makes int.Parse throw before the query runs.
            System.Data.DataTable dt = Com.Obvivio.PubSystem.Common.sqlite.SqliteQueryMgr.getInstance().queryDataService(sql, int.Parse(count));
            return dt;
        }
    }
}
