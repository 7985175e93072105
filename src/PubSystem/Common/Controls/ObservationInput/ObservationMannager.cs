/*
 * Runs direct database queries for the treatment-item input: the free-text details for an item id,
 * the insurance mapping rows for the current patient's insurance categories, and a restriction
 * prompt built from the insurance item's remark. Each call opens and closes its own connection
 * through OracleDataAccess.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Controls.ObservationInput
{
    /// <summary>
    /// 诊疗项目输入法的数据：项目相关信息、医保对照、医保限制提示
    /// </summary>
    public class ObservationMannager
    {
        /// <summary>
        /// 诊疗项目的相关信息（BM_ZLZD00.XMXGXX）
        /// </summary>
        public string GetXmxgxx(string zlxmid)
        {
            DataTable dt = OracleDataAccess.ExecuteDataSet("select XMXGXX from BM_ZLZD00 where ZLXMID=:zlxmid", new OracleParameter("zlxmid", zlxmid)).Tables[0];
            // No row and a DBNull value both give an empty string, since Convert.ToString of
            // DBNull returns empty.
            return dt.Rows.Count == 0 ? "" : Convert.ToString(dt.Rows[0][0]);
        }

        /// <summary>
        /// 诊疗项目按当前病人医保类别的医保对照（YBLB00、YBLBMC）
        /// </summary>
        public DataTable getYbsfdyDataTableByZlxmid(object zlxmid)
        {
            // Reads SystemUtil.patient, so a current patient must be set; only rows with SFYP00
            // 'N' and YXBZ00 '1' are returned.
            return OracleDataAccess.ExecuteDataSet("select * from VW_YS_YBSFDY_MZDZBL where SFYP00='N' and YXBZ00='1' and SFXMID=:sfxmid and YBBRLB=:ybbrlb and YBZXLB=:ybzxlb",
                new OracleParameter("sfxmid", zlxmid), new OracleParameter("ybbrlb", SystemUtil.patient.Ybbrlb), new OracleParameter("ybzxlb", SystemUtil.patient.Ybzxlb)).Tables[0];
        }

        /// <summary>
        /// 诊疗项目的医保限制提示，无限制时为空串
        /// </summary>
        public string ShowMsg(string ybzxlb, string zlxmid)
        {
            DataTable dt = OracleDataAccess.ExecuteDataSet("select o.XMMC00, o.BZ0000 from BM_YBSFDY n, BM_YBSFXM o where n.YBZXLB=o.YBZXLB and n.YBXMBH=o.XMBH00 and n.SFYP00='N' and o.YBZXLB=:ybzxlb and n.SFXMID=:sfxmid",
                new OracleParameter("ybzxlb", ybzxlb), new OracleParameter("sfxmid", zlxmid)).Tables[0];
            // Only the first matching row counts; e.g. XMMC00 "A" with BZ0000 "B" yields a prompt
            // that starts "A;" and embeds "B", while an empty or null remark yields the empty
            // string.
            if (dt.Rows.Count > 0 && !string.IsNullOrEmpty(Convert.ToString(dt.Rows[0]["BZ0000"])))
            {
                return dt.Rows[0]["XMMC00"] + ";医保限制符合" + dt.Rows[0]["BZ0000"] + "的情况才可报销!该患者病情是否符合上述限用范围?";
            }
            return "";
        }
    }
}
