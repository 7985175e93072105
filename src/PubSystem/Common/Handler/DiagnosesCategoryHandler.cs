/*
 * Fetches disease categories and diagnoses for the diagnosis input through remote functions
 * identified by string ids. The search methods share one helper that turns the typed text and
 * match type into a LIKE pattern and adds the row limit and the personal and department filters;
 * each caller then adds its own keys. Every result passes through Query, which returns an empty
 * table instead of null.
 */
using System;
using System.Collections;
using System.Data;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Servicetransfer;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// 诊断输入法：疾病分类与疾病诊断（ICD10、中医）
    /// </summary>
    public class DiagnosesCategoryHandler
    {
        /// <summary>
        /// ICD10疾病分类：bh0000为空取第一级，否则取其下一级
        /// </summary>
        public DataTable GetCatoryList(string bh0000)
        {
            Hashtable ht = new Hashtable();
            ht.Add("BH0000", bh0000);
            return Query("OE_BACK_ZDSRF0_00001", ht);
        }

        /// <summary>
        /// ICD10疾病诊断
        /// </summary>
        /// <param name="way">0编码 1名称 2拼音码 3五笔码 4拼音&amp;编码</param>
        /// <param name="type">0向后匹配 1前后匹配 2完全模糊</param>
        /// <param name="code">分类的编码范围（如A00-B99），为空不限</param>
        /// <param name="ygbh00">个人常用：员工编号，为空不限</param>
        /// <param name="ksbh00">科室常用：科室编号，为空不限</param>
        public DataTable GetJbzdList(string text, int way, int type, string count, string code, string ygbh00, string ksbh00)
        {
            Hashtable ht = Search(text, way, type, count, ygbh00, ksbh00);
            ht.Add("CODE", code);
            return Query("OE_BACK_ZDSRF0_00002", ht);
        }

        /// <summary>
        /// 中医疾病分类
        /// </summary>
        public DataTable GetCatoryList_zy(string zzdbz0)
        {
            Hashtable ht = new Hashtable();
            ht.Add("ZZDBZ0", zzdbz0);
            return Query("OE_BACK_ZDSRF0_00003", ht);
        }

        /// <summary>
        /// 中医疾病诊断，参数同GetJbzdList，lbmc00为分类名称
        /// </summary>
        public DataTable GetZyzd(string text, int way, int type, string count, string lbmc00, string zzdbz0, string ygbh00, string ksbh00)
        {
            Hashtable ht = Search(text, way, type, count, ygbh00, ksbh00);
            ht.Add("LBMC00", lbmc00);
            ht.Add("ZZDBZ0", zzdbz0);
            return Query("OE_BACK_ZDSRF0_00004", ht);
        }

        /// <summary>
        /// 检索条件：匹配方式转为like的式样
        /// </summary>
        private static Hashtable Search(string text, int way, int type, string count, string ygbh00, string ksbh00)
        {
            // Text is upper-cased before matching, and a null text throws here.
            text = text.ToUpper();
            // Type 0, and any value other than 1 or 2, matches by prefix.
            string pattern = text + "%";
            if (type == 1)
            {
                pattern = "%" + text + "%";
            }
            else if (type == 2)
            {
                // Each character becomes its own wildcard term, e.g. "gm" becomes "%G%M%", so the
                // letters must appear in order but need not be adjacent.
                pattern = "%" + string.Join("%", text.ToCharArray()) + "%";
            }
            Hashtable ht = new Hashtable();
            ht.Add("WAY", way);
            ht.Add("PATTERN", pattern);
            // count must be a decimal integer string; anything else throws FormatException.
            ht.Add("ROWS", int.Parse(count));
            ht.Add("YGBH00", ygbh00);
            ht.Add("KSBH00", ksbh00);
            return ht;
        }

        private static DataTable Query(string functionId, Hashtable ht)
        {
            // When the conversion yields null the caller still gets an empty table, so callers can
            // read Rows without a null check.
            return ServiceDataToNetData.CreateDataTableByOutputData(GetOutPutDataFromService.GetOutPutData(functionId, ht)) ?? new DataTable();
        }
    }
}
