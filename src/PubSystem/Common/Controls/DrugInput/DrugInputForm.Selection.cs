/*
 * Handles choosing a drug from the search grid grdList in the drug input form: showing its price
 * and insurance details, and returning it to the caller. Selecting a row runs
 * grdList_SelectionChanged, which fills the one-row summary grid gridYblb, colours the price and
 * insurance controls, and checks stock quietly. Confirming a row runs returnYsypxx, which checks
 * in turn the doctor's prescription rights and level, stock, patient restrictions, antibiotic
 * level, skin-test and self-pay prompts. It then passes every grid column of the row to
 * refleshDrug in a Hashtable. The caches ypkcHt and ybmessageHt, the flag sfzby0 and the text of
 * linkMessage are shared between these methods.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using log4net;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Handler;
using DevComponents.DotNetBar.Controls;
using System.Runtime.Serialization.Json;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.MessageShow;

namespace Com.Obvivio.PubSystem.Common.Controls.DrugInput
{
    public partial class DrugInputForm : Form
    {
        /// <summary>
        /// Each check can stop the selection with a message and an early return, and nothing
        /// reaches refleshDrug until all of them pass. When closeForm is true the form closes only
        /// after refleshDrug reports success.
        /// </summary>
        private void returnYsypxx(bool closeForm)
        {
            // Filled only at the end, after every check has passed; keys are the upper-cased grid
            // column names.
            Hashtable ht = new Hashtable();
            if (grdList.CurrentRow == null)
            {
                return;
            }

            // The row index is used for all later cell reads, so they all come from the same row
            // the user confirmed.
            int selectRow = grdList.CurrentRow.Index;
            String ypnm00 = grdList["YPNM00", selectRow].Value.ToString();
            String ypmc = grdList["YPMC00", selectRow].Value.ToString();

            // 按医生权限提示是无权限
            if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFGJYSYPQXXZKKCF", "N") == "Y")
            {
                // LBBH00 picks the category of the drug: "0" is checked against isXYQX00, "2"
                // against isZYQX00 and "1" against isCYQX00, following the three messages below.
                String lbbh00 = grdList["LBBH00", selectRow].Value.ToString();
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.isXYQX00 == false)
                {
                    if (lbbh00.Trim() == "0")
                    {
                        MessageBox.Show("当前医生无开具西药处方权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;

                    }

                }
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.isZYQX00 == false)
                {
                    if (lbbh00.Trim() == "2")
                    {
                        MessageBox.Show("当前医生无开具中药饮片处方权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }


                }
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.isCYQX00 == false)
                {
                    if (lbbh00.Trim() == "1")
                    {
                        MessageBox.Show("当前医生无开具中成药处方权限！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                }

            }

            //检查医生权限
            if (!checkDoctorlevel(grdList.CurrentRow))
            {
                // checkDoctorlevel returns false when there is no row, when there is no user
                // context, or when any level test fails.
                linkMessage.Text = "医生等级不足!";
                return;
            }
            // These two flags only switch on the extra prompts inside checkYpck; they do not
            // change the stock result.
            bool checkYdyyts = Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFQYYDYYTS", "N") == "Y";
            bool checkWzyyts = Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFQYWZYYTS", "N") == "Y";
            // When pageIndex is 7 the stock check is skipped entirely. On failure checkYpck leaves
            // its reason in linkMessage; an empty text means the user already declined a prompt
            // there, so no second box is shown.
            if (pageIndex != 7 && (!checkYpck(yfbmbh, ypnm00, checkYdyyts, checkWzyyts)))
            {
                if (linkMessage.Text != "")
                    MessageBox.Show(linkMessage.Text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                //是否是特殊患者
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.dqghxx00.Sfxz00)
                {
                    // Only for registrations flagged Sfxz00 must the drug pass checkYpxz.
                    if (!checkYpxz(ypnm00))
                    {
                        MessageBox.Show("该药品非特殊病种药品！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                if (!CheckTdfbyp(ypnm00))
                {
                    MessageBox.Show("两费保健专用药品，不能开！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //检查抗生素限制级别
                string resCode = "";
                // KSSJB0 is the antibiotic level of the row. Convert.ToDecimal turns a null cell
                // into 0, so non-antibiotic rows pass both level checks.
                decimal ksjb = Convert.ToDecimal(grdList["KSSJB0", selectRow].Value);

                // With YS_MZSFNKJXZJKSS left at "N", any level above 2 is refused outright, before
                // the doctor's own level is even compared.
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_MZSFNKJXZJKSS", "N") == "N" && ksjb > 2)
                {
                    MessageBox.Show("限制级抗生素不能开！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                DialogResult dr;
                // Example: giSjkssjb0 = 1 and ksjb = 2 means the level is insufficient. With
                // YS_MZYSKSSYPXZFS at "0" the drug is refused; otherwise the doctor may confirm
                // and fill in FrmKsssq.
                if (Convert.ToDecimal(Com.Obvivio.PubSystem.Common.Util.SystemUtil.giSjkssjb0) < ksjb)
                {
                    //判断权限模式，0禁止开具，1自动弹出抗生素申请

                    if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_MZYSKSSYPXZFS", "0") == "0")
                    {
                        MessageBox.Show("抗生素级别不足，不能开！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    dr = MessageBox.Show(grdList["YPMC00", selectRow].Value.ToString() + "抗生素级别不足，是否越级使用？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information);

                    if (dr == DialogResult.Yes)
                    {
                        //弹出抗生素申请

                        FrmKsssq frm = new FrmKsssq();

                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }

                        // The reason from the request form is stored only in this path and is
                        // later added to the result as KSSQYY.
                        resCode = frm.Kssyjsyyy;
                    }
                    else
                    {
                        return;
                    }
                }
                // The accepted antibiotic level is kept on the form even if a later prompt cancels
                // the selection.
                kssjb = ksjb;
                //检查药品皮试
                if (grdList["SFPSYY", selectRow].Value.ToString() == "Y")
                {
                    // Answering No cancels; Yes falls through to the remaining steps.
                    dr = MessageBox.Show(grdList["YPMC00", selectRow].Value.ToString() + "是皮试药，是否继续?", "皮试药提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (dr == DialogResult.No)
                    {
                        return;
                    }
                }

                // Convert.ToString is used here, so a null JBYYML cell reads as an empty string
                // and gives no reminder.
                if (SystemUtil.GetSystemParameter("YS_GJJBYYMLSFTX", "N") == "Y" && Convert.ToString(grdList["JBYYML", selectRow].Value) == "Y")
                {
                    MessageBox.Show(grdList["YPMC00", selectRow].Value.ToString() + "是基本药物", "基本药提醒", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                string judge_message;

                // Only patients with Fbbh00 == 3 get the self-pay question. sf_zf00 is reset to
                // "0" first and becomes "1" only when the user confirms the dialog.
                if (((Vw_ys_brxxb0DTO)SystemUtil.patient).Fbbh00 == 3 && SystemUtil.GetSystemParameter("YS_KJYPSFNXZZF", "N") == "Y")
                {
                    SystemUtil.sf_zf00 = "0";
                    //判断自费药品是否需要弹出确认界面
                    judge_message = DrugInputManage.ShowMsg(((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb, Convert.ToString(grdList["YPNM00", selectRow].Value));
                    // An empty message from DrugInputManage.ShowMsg means no confirmation is
                    // needed, so sf_zf00 stays "0".
                    if (!String.IsNullOrEmpty(judge_message))
                    {
                        MessShow m = new MessShow(judge_message);
                        m.StartPosition = FormStartPosition.CenterParent;
                        if (m.ShowDialog() == DialogResult.OK)
                        {
                            SystemUtil.sf_zf00 = "1";
                        }
                    }
                }

                // Copies every column of the confirmed row, hidden ones included, so refleshDrug
                // sees the full row under upper-case keys.
                foreach (DataGridViewColumn dc in grdList.Columns)
                {
                    ht.Add(dc.Name.ToUpper(), grdList[dc.Index, selectRow].Value);
                }

                if (resCode != "")
                {
                    ht.Add("KSSQYY", resCode);
                }
                
                // sfzby0 marks that the drug is loaded from a prescription, per the comment above;
                // it is passed on as SFZBY0 = "Y" and cleared only after refleshDrug succeeds.
                if (this.sfzby0)
                {//启用配药功能的用药申请中成药调出从处方加载
                    ht.Add("SFZBY0", "Y");
                }
                
                // A false return from refleshDrug leaves the form open and keeps sfzby0 unchanged,
                // so a retry sends the same flag.
                if (!refleshDrug(ht))
                    return;
                sfzby0 = false;

                //检查药品权限、药品选择后事件及关闭界面
                if (closeForm)
                    this.Close();
            }
        }

        /// <summary>
        /// Returns whether the drug can be dispensed from pharmacy yfbmbh, and writes the reason or
        /// the stock text into linkMessage. A true sfzby0 skips everything. Emergency mode reads
        /// only the YKKCSL cell of the current row. The normal path reads a per-pharmacy stock
        /// table, cached in ypkcHt.
        /// </summary>
        bool checkYpck(string yfbmbh, string ypnm00, bool checkYdyyts, bool checkWzyyts)        
        {
            if(sfzby0){
                return true;
            }else if (SystemUtil.emergency)
            {
                // In emergency mode the database is not queried; a null cell converts to 0 and
                // counts as no stock.
                System.Double kcsl = Convert.ToDouble(grdList.CurrentRow.Cells["YKKCSL"].Value);
                if (kcsl > 0)
                    return true;
                else
                {
                    linkMessage.Text = "没有库存";
                    return false;
                }
            }
            else
            {
                // When YS_YPSRFKCXXSFSSGX is "Y" the cache is emptied on every call, so stock is
                // re-read each time instead of reused for the life of the form.
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_YPSRFKCXXSFSSGX", "N") == "Y")
                {
                    ypkcHt.Clear();
                }

                //判断是否停止
                DataTable dataTable = null;

                // Cache key: the drug code followed by the pharmacy code, as one string.
                string ypsjk0ypnm00 = ypnm00+yfbmbh;

                // On a cache hit the stop check via CheckSftz is not repeated; it runs only when
                // the stock table is first loaded.
                if (ypkcHt.ContainsKey(ypsjk0ypnm00))
                {
                    dataTable = ypkcHt[ypsjk0ypnm00] == null ? null : (DataTable)ypkcHt[ypsjk0ypnm00];
                }
                else
                {
                    if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.YS_SFXMKQYY == "Y")
                    {
                        bool isStop = DrugInputManage.getInstance().CheckSftz(ypnm00);
                        if (isStop)
                        {
                            linkMessage.Text = "该药品已停用";
                            return false;
                        }
                    }
                    // A null table means the drug is stopped in this pharmacy. It returns before
                    // the cache add, so a null is never cached and the query is repeated on the
                    // next call.
                    dataTable = DrugInputManage.getInstance().checkYpkcxx(pageIndex, yfbmbh, ypnm00);
                    if (dataTable == null)
                    {
                        linkMessage.Text = "该药品在药房中已停用";
                        return false;
                    }
                    ypkcHt.Add(ypsjk0ypnm00, dataTable);
                }
                // Prompts are only possible when the caller asked for them, so
                // grdList_SelectionChanged, which passes false twice, never shows these boxes.
                if ((checkYdyyts || checkWzyyts) && dataTable != null && dataTable.Rows.Count != 0)
                {
                    string ydyyts = "";
                    string wzyyxx = "";
                    // YDYYTS text is joined across all rows, while WZDJ00 keeps only the last
                    // row's value, blanked when it is "0".
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        ydyyts += Convert.ToString(dr["YDYYTS"]).Trim();
                        wzyyxx = Convert.ToString(dr["WZDJ00"]).Trim() != "0" ? Convert.ToString(dr["WZDJ00"]).Trim() : "";
                    }
                    if (checkYdyyts && ydyyts != "")
                    {
                        // Answering No clears linkMessage before returning false, which tells
                        // returnYsypxx not to show another message.
                        if (MessageBox.Show("该药品【" + Convert.ToString(grdList.CurrentRow.Cells["YPMC00"].Value) + "】" +
                      ydyyts + "，是否继续使用？", "运动员用药提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                      DialogResult.No)
                        {
                            linkMessage.Text = "";
                            return false;
                        }
                    }
                    if (checkWzyyts && wzyyxx != "")
                    {
                        // The high-risk notice only informs; it never blocks the drug.
                        MessageBox.Show("“" + Convert.ToString(grdList.CurrentRow.Cells["YPMC00"].Value) + "”属于高危药品，请注意用药剂量！", "高危用药提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                bool result = true;
                // An empty table counts as no stock.
                if (dataTable == null || dataTable.Rows.Count == 0)
                {
                    result = false;
                }
                else
                {
                    // Stock is summed over all rows. Example: rows with YKKCSL 0 and 3 give 3,
                    // which is in stock; rows of 0 and 0 give no stock.
                    System.Double sum = 0;
                    foreach (DataRow dr in dataTable.Rows)
                    {
                        sum += System.Convert.ToDouble(dr["YKKCSL"]);
                    }
                    if (sum > 0)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }

                if (!result)
                {
                    linkMessage.Text = "没有库存";
                }
                else
                {
                    if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFXSYPSJKCXX", "N") == "Y")
                    {
                        // The pharmacy and drug codes are joined directly into the where clause,
                        // so the lookup runs only when both hold digits alone.
                        if (IsNumericValue(yfbmbh) && IsNumericValue(ypnm00))
                        {
                            ArrayList arrytem = CommonHandler.getComboxList("to_char(YKKCXX)", "to_char(YKKCXX)", "VW_YS_YFYPKC", " where YFBMBH=" + yfbmbh + " and YPNM00=" + ypnm00, null, null, -1);
                            if (arrytem != null && arrytem.Count > 0)
                            {
                                // Shows the first returned YKKCXX value as the stock text; with no
                                // result, linkMessage keeps its previous text.
                                linkMessage.Text = ((NameValueEntity)arrytem[0]).Name;
                            }
                        }
                    }
                    else
                    {
                        linkMessage.Text = "";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// True only for a non-empty string made only of ASCII digits 0 to 9. Example: "1024" is
        /// true, while "", null, "-1" and "1.5" are false.
        /// </summary>
        private static bool IsNumericValue(string value)
        {
            if (String.IsNullOrEmpty(value))
                return false;
            foreach (char ch in value)
            {
                if (ch < '0' || ch > '9')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Compares the drug's required levels in row against the current doctor's levels held in
        /// SystemUtil. All of them are compared as strings, except CFJB00, which is compared as a
        /// decimal. String.CompareTo orders by text, so "10" sorts before "9".
        /// </summary>
        bool checkDoctorlevel(DataGridViewRow row)
        {
            if (row == null)
                return false;
            bool result = false;

            // Null cells become -1 or "", which every doctor value compares as greater than or
            // equal to, so a missing requirement never blocks.
            Decimal cfjb = row.Cells["CFJB00"].Value == null ? -1 : Convert.ToDecimal(row.Cells["CFJB00"].Value);
            String gzdj00 = row.Cells["GZDJ00"].Value == null ? "" : Convert.ToString(row.Cells["GZDJ00"].Value);
            String mzdj00 = row.Cells["MZDJ00"].Value == null ? "" : Convert.ToString(row.Cells["MZDJ00"].Value);
            String dpdj00 = row.Cells["DPDJ00"].Value == null ? "" : Convert.ToString(row.Cells["DPDJ00"].Value);
            String sjdj00 = row.Cells["SJDJ00"].Value == null ? "" : Convert.ToString(row.Cells["SJDJ00"].Value);
            UserContext uc = CommonUIUtil.GetCurUserContext();
            
            // Without a user context result stays false and the drug is refused.
            if (uc != null)
            {
                Decimal curCfjb = Convert.ToDecimal(SystemUtil.giSjyscfjb);
                // A doctor level that is not set counts as "0".
                String curGzdj = SystemUtil.gsSjysgzdj == null ? "0" : SystemUtil.gsSjysgzdj;
                String curMzdj = SystemUtil.gsSjysmzdj == null ? "0" : SystemUtil.gsSjysmzdj;
                String curDpdj = SystemUtil.gsSjysdpdj == null ? "0" : SystemUtil.gsSjysdpdj;
                String curSjdj = SystemUtil.gsSjyssjdj == null ? "0" : SystemUtil.gsSjyssjdj;
                // First gate: the GZDJ00 and CFJB00 levels. Example: a doctor with gsSjysgzdj "2"
                // and giSjyscfjb 1 passes a row with GZDJ00 "1" and CFJB00 1.
                if( curGzdj.CompareTo(gzdj00)>=0 && curCfjb.CompareTo(cfjb)>=0)//开具药品 医生等级大于等于处方级别时才可以
                {
                    result= true;
                }
                else // 小于药品等级时不可开立
                {
                    return false;
                }

                // Second gate: MZDJ00 and DPDJ00 must be met, and SJDJ00 passes when the row has
                // "0" or the doctor has a non-"0" value not greater than it. On pageIndex 2, 3 or
                // 4 meeting MZDJ00 alone is enough.
                if ((curMzdj.CompareTo(mzdj00) >= 0 && curDpdj.CompareTo(dpdj00) >= 0 && (sjdj00 == "0" || (curSjdj != "0" && curSjdj.CompareTo(sjdj00) <= 0)))||
                ((pageIndex==2 || pageIndex==3||pageIndex==4) && curMzdj.CompareTo(mzdj00)>=0))
                {
                    result = true;
                }
                else
                {
                    result = false;
                }

            }
            return result;
        }

        /// <summary>
        /// Refreshes the details for the newly current row. It builds a one-row DataTable for
        /// gridYblb, sets the price, self-pay ratio and price-limit controls, writes insurance
        /// values back into hidden cells of the row, and runs a quiet stock check to set
        /// linkMessage.
        /// </summary>
        private void grdList_SelectionChanged(object sender, EventArgs e)
        {
            linkMessage.Text = "";
            DataGridViewRow row = grdList.CurrentRow;
            if (row == null)
            {
                return;
            }
            DataTable dt = new DataTable();
            dt.Columns.Add("YPMC00");
            dt.Columns.Add("NSBL00");
            dt.Columns.Add("FYDJ00");
            dt.Columns.Add("YPSYSM");
            dt.Columns.Add("YBXMBH");
            dt.Columns.Add("GJBZBM");
            dt.Columns.Add("GJBZMC");
            DataRow newRow = dt.NewRow();
            newRow["YPMC00"] = row.Cells["YPMC00"].Value;
            newRow["NSBL00"] = row.Cells["NSBL00"].Value;
            // FYDJ00 may hold several prices separated by "/". Only the part before the first
            // slash goes into txtPrice, while the label shows the whole text. Example: "3.20/5.00"
            // puts "3.20" in txtPrice.
            String yblb00 = row.Cells["FYDJ00"].Value==null?"":row.Cells["FYDJ00"].Value.ToString();
            newRow["FYDJ00"] = yblb00;
            newRow["GJBZBM"] = row.Cells["GJBZBM"].Value;
            newRow["GJBZMC"] = row.Cells["GJBZMC"].Value;
            int temp = yblb00.IndexOf('/');
            if (temp > -1)
            {
                txtPrice.Text = yblb00.Substring(0, temp);
            }
            else
            {
                txtPrice.Text = yblb00;
            }
            string labPriceTxt = "合计："+yblb00;
            labPrice.Text = labPriceTxt;

            //自付比例显示设置
            Vw_ys_brxxb0ExtDTO patient=SystemUtil.patient;
            string ybxmbh = "";
            // Insurance details are loaded when the patient has a non-"0" Ybzxlb. They are also
            // loaded for Fbbh00 == 1 when YS_ZFBRYBBLCK splits into exactly three ';' parts.
            if (!patient.Ybzxlb.Equals("0") || (SystemUtil.GetSystemParameter("YS_ZFBRYBBLCK", "N").Split(';').Length == 3 && patient.Fbbh00 == 1))
            {
                object ypnm00 = row.Cells["YPNM00"].Value;
                DataTable yb_dt = null;
                // Results are cached per drug code for the life of the form. A null result is
                // cached too, so the lookup is not repeated.
                if (!ybmessageHt.ContainsKey(ypnm00))
                {
                    yb_dt = DrugInputManage.getInstance().getYbsfdyDataTableByYpnm00(ypnm00);
                    ybmessageHt.Add(ypnm00, yb_dt);
                }
                else{
                    yb_dt = (DataTable)ybmessageHt[ypnm00];
                }

                if (yb_dt != null && yb_dt.Rows.Count > 0)
                {
                    // Without a ZFBL00 value the ratio defaults to 1, which is treated as fully
                    // self-paid below.
                    double zfbl = 1;
                    double xmdj = 0;
                    string sfsx00 = "";
                    // 自负比例
                    object objZfbl = yb_dt.Rows[0]["ZFBL00"];
                    if (objZfbl != null && !objZfbl.ToString().Equals(""))
                    {
                        zfbl = Convert.ToDouble(objZfbl);
                    }
                    // Writing these values into the grid row lets returnYsypxx pass them on in the
                    // Hashtable.
                    row.Cells["ZFBL00"].Value = zfbl;
                    // 收费编号
                    row.Cells["FBBH00"].Value = yb_dt.Rows[0]["FBBH00"];
                    row.Cells["YBLB00"].Value = yb_dt.Rows[0]["YBLB00"];
                    row.Cells["YBZXLB"].Value = yb_dt.Rows[0]["YBZXLB"];
                    row.Cells["YBLBMC"].Value = yb_dt.Rows[0]["YBLBMC"];
                    setYplbControl(row.Cells["YBLB00"].Value, row.Cells["YBLBMC"].Value);
                    row.Cells["YPSYSM"].Style.ForeColor = yblbColor;

                    // 医保项目编号
                    ybxmbh = Convert.ToString(yb_dt.Rows[0]["YBXMBH"]);
                    newRow["YBXMBH"] = ybxmbh;
                    // xmdj keeps the parsed SFSX00 value and stays 0 when it does not parse; it is
                    // the value the price is compared with below.
                    double.TryParse(Convert.ToString(yb_dt.Rows[0]["SFSX00"]), out xmdj);
                    if (String.IsNullOrEmpty(Convert.ToString(yb_dt.Rows[0]["SFSX00"])))
                        sfsx00 = "";
                    else
                        sfsx00 = Convert.ToString(yb_dt.Rows[0]["SFSX00"]);
                    // 自负比例显示
                    string strzfbl = (zfbl * 100) + "%";
                    String ybmessage = "";
                    // Only a ratio of exactly 1 prints as "1", which labels the drug as
                    // non-insurance; any other ratio shows the YBLBMC category name.
                    if ("1".Equals(zfbl.ToString()))
                    {
                        ybmessage = "非医保";
                    }
                    else
                    {
                        ybmessage = Convert.ToString(row.Cells["YBLBMC"].Value);
                    }
                    //自付比例显示带着备注

                    if (SystemUtil.GetSystemParameter("YS_NBBRSFXSZFBL", "Y")=="N" && SystemUtil.patient.Sfxnh0 == "1" && ybmessage == "乙类")
                    {
                        ybmessage = ybmessage + "[备注:" + yb_dt.Rows[0]["BZ0000"]  + "]";
                        labelX3.Visible = false;
                        this.txtZfbl00.Visible = false;
                    }
                    else
                    {
                        ybmessage = ybmessage + "自付比例" + strzfbl + "[备注:" + yb_dt.Rows[0]["BZ0000"] + "]";
                        labelX3.Visible = true;
                        this.txtZfbl00.Visible = true;
                    }

                    // Project codes starting with "7" get an extra note appended that the item is
                    // paid in cash.
                    if (ybxmbh != null && ybxmbh.Length > 0 && ybxmbh.Substring(0, 1) == "7")
                    {
                        ybmessage = ybmessage + "该项目对照7打头的非医保项目，须现金支付，个人账户不支付。";
                    }
                    newRow["YPSYSM"] = ybmessage;
                    txtZfbl00.Text = strzfbl;

                    // When the unit in YBDW00 matches XMDW00 or XMDW01, the limit shown is
                    // recomputed as YBJSDJ / YB2j00 * M2j000, rounded to 2 places. Example: YBJSDJ
                    // 10, YB2j00 5, M2j000 2 gives "4".
                    if (SystemUtil.GetSystemParameter("YS_YBZFJQYBJSDJ", "N") == "Y")
                    {
                        if (Convert.ToString(row.Cells["YBDW00"].Value) == Convert.ToString(yb_dt.Rows[0]["XMDW00"]) && Convert.ToString(row.Cells["YB2j00"].Value) != "" && Convert.ToString(yb_dt.Rows[0]["YBJSDJ"]) != "")
                        {
                            sfsx00 = (Math.Round(((Convert.ToDouble(yb_dt.Rows[0]["YBJSDJ"])) / (Convert.ToDouble(row.Cells["YB2j00"].Value)) * (Convert.ToDouble(row.Cells["M2j000"].Value))), 2)).ToString();
                        }
                        else if (Convert.ToString(row.Cells["YBDW00"].Value) == Convert.ToString(yb_dt.Rows[0]["XMDW01"]) && Convert.ToString(row.Cells["YB2j00"].Value) != "" && Convert.ToString(yb_dt.Rows[0]["YBJSDJ1"]) != "")
                        {
                            sfsx00 = (Math.Round(((Convert.ToDouble(yb_dt.Rows[0]["YBJSDJ1"])) / (Convert.ToDouble(row.Cells["YB2j00"].Value)) * (Convert.ToDouble(row.Cells["M2j000"].Value))), 2)).ToString();
                        }
                    }
                    txtMaxPrice.Text = sfsx00;
                    double price = 0;
                    // The limit field turns coral when the shown price parses and is above xmdj,
                    // and the limit text is not blank; otherwise it is green.
                    if (double.TryParse(txtPrice.Text, out price)&&txtMaxPrice.Text.Trim() != "" && price > xmdj)
                    {
                        this.txtMaxPrice.BackColor = Color.LightCoral;
                        txtMaxPrice.Border.BackColor = Color.LightCoral;
                    }
                    else
                    {
                        this.txtMaxPrice.BackColor = Color.LimeGreen;
                        txtMaxPrice.Border.BackColor = Color.LimeGreen;
                    }

                    // The ratio written into the cell above drives the text colour of the summary
                    // grid.
                    setGridSelectForeColor(row.Cells["ZFBL00"].Value);
                }
            }
            else
            {
                // Without insurance data the ratio and limit fields are cleared and the insurance
                // labels are hidden.
                newRow["YPSYSM"] = "";
                txtZfbl00.Text = "";
                txtMaxPrice.Text = "";
                this.txtMaxPrice.BackColor = Color.LimeGreen;
                txtMaxPrice.Border.BackColor = Color.LimeGreen;
                labYpmc.Visible = false;
                labYpName.Visible = false;
            }
            dt.Rows.Add(newRow);
            // Binding a new table replaces the previous row each time the selection changes.
            gridYblb.DataSource = dt;
            // The bound row is deselected.
            gridYblb.Rows[0].Cells[0].Selected = false;

            // Line breaks are widened to "\r\n" so the multi-line text box shows them as separate
            // lines.
            txtYpsysm.Text = Convert.ToString(row.Cells["YPSYSM"].Value).Replace("\n", "\r\n");

            string ypnm00x = row.Cells["YPNM00"].Value.ToString();
            //判断药品库存
            //增加查询药品开关，当传入查询开关为false时，不查询药品库存
            if (pageIndex != 7 && selectYpkcFlag)
            {
                if (!checkYpck(yfbmbh, ypnm00x, false, false))
                {
                    return;
                }
            }

            if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.dqghxx00.Sfxz00)
            {
                //是否是特殊患者
                if (!checkYpxz(ypnm00x))
                    return;
            }

            if (CheckTdfbyp(ypnm00x) == false)
            {
            }
        }

        /// <summary>
        /// 按医保类别设置医保标识及价格控件颜色
        /// </summary>
        /// <param name="yblb00"></param>
        /// <param name="yblbmc"></param>
        private void setYplbControl(Object yblb00, Object yblbmc)
        {
            this.labYpmc.Visible = true;
            this.labYpName.Visible = true;
            Color c;
            if (yblb00 == null || yblb00.Equals("") || yblb00.Equals("7"))
            {
                this.labYpName.Text = "非医保";
                this.labYpmc.BackColor = c = Color.LightCoral;
                txtPrice.BackColor = c;
                txtZfbl00.BackColor = c;
                txtPrice.Border.BackColor = c;
                txtZfbl00.Border.BackColor = c;
            }
            else
            {
                this.labYpName.Text = "医保";
                this.labYpmc.BackColor = c = Color.LimeGreen;
                txtPrice.BackColor = c;
                txtZfbl00.BackColor = c;
                txtPrice.Border.BackColor = c;
                txtZfbl00.Border.BackColor = c;
            }
            labYpmc.Text = (yblbmc == null) ? "" : yblbmc.ToString();
        }
        /// <summary>
        /// 如果是自费药品需要变色
        /// </summary>
        /// <param name="zfbl00"></param>
        private void setGridSelectForeColor(Object zfbl00)
        {
            string zfbl = zfbl00 == null ? "" : zfbl00.ToString();
            Color selcol;
            if ("1".Equals(zfbl))
            {
                selcol = Color.Red;
                gridYblb.Columns[0].DefaultCellStyle.ForeColor = selcol;
                gridYblb.Columns[1].DefaultCellStyle.ForeColor = selcol;
                gridYblb.Columns[2].DefaultCellStyle.ForeColor = selcol;
                gridYblb.Columns[3].DefaultCellStyle.ForeColor = selcol;

            }
            else
            {
                selcol = Color.Empty;
                gridYblb.Columns[0].DefaultCellStyle.ForeColor = selcol;
                gridYblb.Columns[1].DefaultCellStyle.ForeColor = selcol;
                gridYblb.Columns[2].DefaultCellStyle.ForeColor = selcol;
                gridYblb.Columns[3].DefaultCellStyle.ForeColor = selcol;
            }
        }

        private void treeCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // With YS_YPLBSFBZSEJLB set to "M", nodes deeper than level 1 use searchGridCjcd; all
            // other selections use searchGrid.
            if (SystemUtil.GetSystemParameter("YS_YPLBSFBZSEJLB", "N") == "M" && e.Node.Level > 1)
            {
                searchGridCjcd();
            }
            else
            {
                searchGrid();
            }
        }
        /// <summary>
        /// 设置取值关联
        /// </summary>
        private void setChangeControl()
        {
            //清空界面上数据坐标选择
            grdList.DataSource = null;
            if (gridYblb.DataSource != null)
            {
                // gridYblb is bound to a single-row table by grdList_SelectionChanged, so removing
                // row 0 empties it.
                DataTable dt = (DataTable)gridYblb.DataSource;
                if (dt != null && dt.Rows.Count != 0)
                {
                    dt.Rows.RemoveAt(0);
                }
            }

            this.linkMessage.Text = "";

            labPrice.Text = "合计：";
            txtPrice.Text = "";
            txtMaxPrice.Text = "";
            txtZfbl00.Text = "";
            labYpmc.Visible = false;
            labYpName.Visible = false;
        }

        /// <summary>
        /// Chooses how to show drug instructions, in priority order. First comes a URL from
        /// YS_HZYYJK, or from YS_HZYYJKYWSMS when that is set, with the drug code appended. Then
        /// DrugCheck when YS_SFSYPASSXT is "Y" and YS_PASSXTBB is "4.0". Then the YjzcJk popup when
        /// it is open. Last, the local DruginstructionsForm with the YPSYSM text.
        /// </summary>
        private void btnYpsysm_Click(object sender, EventArgs e)
        {
            if (grdList.CurrentRow != null)
            {
                if (SystemUtil.GetSystemParameter("YS_HZYYJK", "N") != "N")
                {
                    int selectRow = grdList.CurrentRow.Index;
                    String ypnm00 = grdList["YPNM00", selectRow].Value.ToString();

                    string httpAddr = SystemUtil.GetSystemParameter("YS_HZYYJK");
                    if (SystemUtil.GetSystemParameter("YS_HZYYJKYWSMS", "N") != "N")
                    {
                        httpAddr = SystemUtil.GetSystemParameter("YS_HZYYJKYWSMS");
                    }
                    httpAddr = httpAddr + ypnm00;

                    // The built address is handed to Process.Start, which opens it with the
                    // shell's default handler for that address.
                    System.Diagnostics.Process.Start(httpAddr);
                }
                else if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFSYPASSXT") == "Y" && Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_PASSXTBB", "0") == "4.0")
                {
                    DrugCheck(grdList.CurrentRow.Cells["YPNM00"].Value.ToString(), grdList.CurrentRow.Cells["YPMC00"].Value.ToString());
                }
                else if (Com.Obvivio.PubSystem.Common.jks.YjzcJk.open == "Y")
                {  
                    string ypnm00 = Convert.ToString(grdList.CurrentRow.Cells["YPNM00"].Value);
                    Com.Obvivio.PubSystem.Common.jks.YjzcJk.viewDrugInstructionPopup(ypnm00);
                }
                else
                {
                    int selectRow = grdList.CurrentRow.Index;
                    string ypsysm = grdList["YPSYSM", selectRow].Value.ToString();
                    string ypmc00 = grdList["YPMC00", selectRow].Value.ToString();
                    DruginstructionsForm drugfrom = new DruginstructionsForm(ypmc00, ypsysm);
                    drugfrom.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 药品检查（10门诊用药）
        /// </summary>
        /// <param name="ypnm00">药品代码</param>
        /// <param name="ypmc00">药品名称</param>
        /// <returns></returns>
        public int DrugCheck(string ypnm00, string ypmc00)
        {
            // Returns the value of MDC_DoSetDrug. Only when that is 1 does it call MDC_DoRefDrug
            // and return that value instead: 24 on pageIndex 2, 3 or 4, otherwise 11.
            int result = 0;
            try
            {
                result = MDC_DoSetDrug(ypnm00, ypmc00);

                if (result.Equals(1))
                {
                    if (pageIndex == 2 || pageIndex == 3 || pageIndex == 4)
                    {
                        result = MDC_DoRefDrug(24);
                    }
                    else
                    {
                        result = MDC_DoRefDrug(11);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown to the user and swallowed, so the method returns whatever
                // result held before the failure, which is 0 if MDC_DoSetDrug threw.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return result;
        }
    }

}
