/*
 * Builds a prescription header and its lines from drug rows, then runs them through two checks in
 * a fixed order. Prescription appends lines to the caller's list and returns the header, taking
 * the patient and registration from SystemUtil. Review passes the same header and lines to Ystjk
 * and, only if that check passes, to YjzcJk. It returns whether saving may go ahead.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.jks;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 处方审核：如处方界面保存处方时，药品开单的处方（选中的药品，口服、每日三次、三天，各一个门诊单位）送医视通处方审核（Ystjk）
    /// 与屹嘉智创合理用药审核（YjzcJk）；医视通的推荐剂量；撤销已送审的处方
    /// </summary>
    public static class PrescriptionReview
    {
        /// <summary>
        /// 处方与处方明细
        /// </summary>
        public static Ys_cfxxb0ExtDTO Prescription(string cflsh0, string yfbmbh, string yfmc00, List<Hashtable> drugs, ArrayList lines)
        {
            // drugs must not be empty, because the category fields come from drugs[0].
            // SystemUtil.patient and dqghxx00 must both be set, or this throws
            // NullReferenceException. An empty yfbmbh gives a null Yfbmbh, and any other
            // non-numeric text makes int.Parse throw.
            Ys_cfxxb0ExtDTO cfxx = new Ys_cfxxb0ExtDTO { Cflsh0 = cflsh0, Cfzje0 = 0, Srrq00 = DateTime.Now.ToString("yyyyMMdd"), Srsj00 = DateTime.Now.ToString("HH:mm:ss"),
                Yfbmbh = yfbmbh == "" ? (int?)null : int.Parse(yfbmbh), Yfbmmc = yfmc00, Ypdlbh = Convert.ToString(drugs[0]["LBBH00"]), Ypczfl = Convert.ToString(drugs[0]["YPCZFL"]),
                Zymrcs = 1, Zyts00 = 1, Brid00 = SystemUtil.patient.Brid00, Brxm00 = SystemUtil.patient.Brxm00, Ghh000 = SystemUtil.dqghxx00.Ghh000, Ghks00 = SystemUtil.dqghxx00.Jzks00 };
            foreach (Hashtable drug in drugs)
            {
                // Cfid00 numbers lines from lines.Count + 1, so a list that already holds two
                // lines gets "3" next. A null or DBNull ZFBL00 becomes 1.
                Ys_cfmx00ExtDTO line = new Ys_cfmx00ExtDTO { Cfid00 = (lines.Count + 1).ToString(), Cflsh0 = cflsh0, Ypnm00 = Convert.ToInt64(drug["YPNM00"]),
                    Ypmc00 = Convert.ToString(drug["YPMC00"]), Ypgg00 = Convert.ToString(drug["YPGG00"]), Csl000 = Convert.ToDouble(drug["CSL000"]), Jldw00 = Convert.ToString(drug["JLDW00"]),
                    Ypyfmc = "口服", Pcmc00 = "每日三次", Yysj00 = "3", Yysjdw = "天", Lsdj00 = Convert.ToDouble(drug["FYDJ00"]), Ypzsl0 = 1, Cfdw00 = Convert.ToString(drug["MZFYDW"]),
                    Sfzby0 = "N", Zfbl00 = drug["ZFBL00"] is DBNull || drug["ZFBL00"] == null ? 1 : Convert.ToDouble(drug["ZFBL00"]) };
                // The quantity is set to 1 above, so the total is just the sum of the FYDJ00
                // prices, e.g. 12.5 and 3 give 15.5.
                cfxx.Cfzje0 += line.Lsdj00 * line.Ypzsl0;
                lines.Add(line);
            }
            return cfxx;
        }

        /// <summary>
        /// 送两个审核：医视通通过（含双签）后写审核记录，再送合理用药审核；返回处方能否保存
        /// </summary>
        public static bool Review(Ys_cfxxb0ExtDTO cfxx, ArrayList lines)
        {
            Ystjk.Init();
            // A failed first check returns false at once, so neither the log call nor the second
            // check runs.
            if (!Ystjk.SendDispPresForCheck(cfxx, lines))
            {
                return false;
            }
            // This runs only after the first check passes, and its result is not used.
            Ystjk.SendHISCFSHRZ(cfxx);
            YjzcJk.Init();
            return YjzcJk.outPrescription(cfxx, lines);
        }
    }
}
