/*
 * Provides text-returning operations for exam booking and for mutual recognition of exam and lab
 * results, all tied to the current registration in SystemUtil.dqghxx00. Orders and Confirm list
 * order numbers for that registration. RecentResults builds a readable report of platform lab
 * results, each with its detail lines, followed by local external exams. Cite looks a report
 * number up in those same two lists and saves it as a recognised result. Each method returns a
 * message for display rather than signalling empty results in another way.
 */
using System;
using System.Collections;
using System.Linq;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.extdto;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Jcjyhrjk;
using Com.Obvivio.PubSystem.Common.jks;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 检查预约与检查检验互认的操作（当前病人、本次挂号）
    /// </summary>
    public static class ExamInterfaces
    {
        /// <summary>
        /// 本次挂号可预约的检查单（退费的不列）
        /// </summary>
        public static string Orders()
        {
            System.Data.DataTable orders = MtywJk.GetJcxm(null, SystemUtil.dqghxx00.Ghid00);
            // A null table from GetJcxm is reported as the interface being switched off, which is
            // a different case from an empty table.
            if (orders == null)
            {
                return "接口未开启";
            }
            // Keeps rows whose cxdjh0 is null and whose cxsl00 is zero. Each kept row prints as
            // its order number and item short name, one row per line.
            System.Data.DataRow[] rows = orders.Select("cxdjh0 is null and cxsl00=0");
            return rows.Length == 0 ? "本次挂号没有检查单" : string.Join(Environment.NewLine, rows.Select(row => row["yjdjh0"] + " " + row["zlxmjc"]));
        }

        /// <summary>
        /// 互认平台上的近期检验（含结果明细）与本地的外院检查
        /// </summary>
        public static string RecentResults()
        {
            ArrayList labs, exams, lines;
            string text = "";
            JcjyhrjkHandler.GetJyyyXm(out labs);
            foreach (Vw_jy_yw0000ExtDTO lab in labs)
            {
                text += "检验 " + lab.SectionNo + " " + lab.Jgmc00 + " " + lab.Zlxmjc + " " + lab.Sqrq00 + Environment.NewLine;
                // Detail lines are fetched for each lab by organisation code, section number and
                // registration id, so every lab costs one extra call.
                JcjyhrjkHandler.GetJymxyyXm(lab.OrgCode, lab.SectionNo, Convert.ToString(lab.Zyghid), out lines);
                foreach (Vw_jy_jyjg00ExtDTO line in lines)
                {
                    text += "    " + line.Zwmc00 + " " + line.Jyjg00 + " " + line.Jgdw00 + "（" + line.Ckfw00 + "）" + Environment.NewLine;
                }
            }
            JcjyhrjkHandler.GetJcyyXm(out exams);
            foreach (Yj_yw0000ExtDTO exam in exams)
            {
                text += "检查 " + exam.Bgdh00 + " " + exam.Jgmc00 + " " + exam.Zlxmjc + " " + exam.Kdrq00 + "：" + exam.Yxzd00 + Environment.NewLine;
            }
            // Empty text means neither the lab list nor the exam list had an entry.
            return text == "" ? "没有近期检查检验结果" : text;
        }

        /// <summary>
        /// 引用一份近期结果（报告单号）为本次挂号的互认结果
        /// </summary>
        public static string Cite(string bgdh00)
        {
            ArrayList labs, exams;
            JcjyhrjkHandler.GetJyyyXm(out labs);
            JcjyhrjkHandler.GetJcyyXm(out exams);
            // The same number is searched as a lab section number and as an exam report number. A
            // lab match sets Lx0000 to "2" and takes the organisation from the lab; otherwise
            // Lx0000 is "1" and the organisation comes from the exam or is left empty. Bzxmbh is
            // filled only from an exam match, and the record is saved even when neither list
            // matches.
            Vw_jy_yw0000ExtDTO lab = labs.Cast<Vw_jy_yw0000ExtDTO>().FirstOrDefault(r => r.SectionNo == bgdh00);
            Yj_yw0000ExtDTO exam = exams.Cast<Yj_yw0000ExtDTO>().FirstOrDefault(r => r.Bgdh00 == bgdh00);
            Wlpt_hryy00ExtDTO hryy = new Wlpt_hryy00ExtDTO
            {
                Brzjlx = SystemUtil.patient.Brzjlx, Zyghid = SystemUtil.dqghxx00.Ghid00, Mzzybz = "0", Bgdh00 = bgdh00,
                Jgbh00 = lab != null ? lab.OrgCode : exam != null ? exam.OrgCode : "", Lx0000 = lab != null ? "2" : "1", Bzxmbh = exam != null ? exam.Bzxmbh : "",
                Yyks00 = SystemUtil.deptId, Yyys00 = SystemUtil.userId, Yyrq00 = DateTime.Now.ToString("yyyyMMdd"), Yysj00 = DateTime.Now.ToString("HH:mm:ss")
            };
            return JcjyhrjkHandler.SaveHryy(new ArrayList { hryy }) ? "已引用" + bgdh00 + "为本次挂号的互认结果" : "引用未保存";
        }

        /// <summary>
        /// 本次挂号未退费的检查单（按明天医网接口读法）送互认：有可互认结果时打开互认窗口，平台记下互认结果后才能关闭
        /// </summary>
        public static string Confirm()
        {
            string bchrid;
            // Joins the order numbers from yj_yw0000 rows that link to bm_zlzd00 with lbbh00 = 3
            // for this registration, leaving out rows with a cxdjh0 or a non-zero cxsl00. The
            // numbers are sorted and comma-separated, for example "101,102", and no rows give the
            // empty string.
            string yjdjh0s = string.Join(",", OracleDataAccess.ExecuteDataSet("select a.yjdjh0 from yj_yw0000 a, bm_zlzd00 b where a.zlxmid=b.zlxmid and b.lbbh00=3 and a.zyghid=:zyghid and a.cxdjh0 is null and a.cxsl00=0 order by a.yjdjh0",
                new System.Data.OracleClient.OracleParameter(":zyghid", SystemUtil.dqghxx00.Ghid00)).Tables[0].Rows.Cast<System.Data.DataRow>().Select(row => row[0]));
            if (yjdjh0s == "")
            {
                return "本次挂号没有检查单";
            }
            JcjyhrjkHandler.GetJyJcHrXm(yjdjh0s, "1", out bchrid);
            // GetJyJcHrXm fills bchrid. An empty value is reported as no recognisable result;
            // otherwise the id is shown next to the order numbers.
            return bchrid == "" ? "检查单" + yjdjh0s + "没有可互认的结果" : "检查单" + yjdjh0s + "已互认（" + bchrid + "）";
        }
    }
}
