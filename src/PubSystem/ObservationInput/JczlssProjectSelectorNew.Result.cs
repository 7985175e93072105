/*
 * Lets the user choose items from a grid, or type a free-text item, and turns each choice into a
 * Hashtable entry appended to resultList. On confirm, the list goes to refleshpage and the form
 * closes. getSearchSql builds the query text for the item grid from several inputs: system
 * parameters, the patient and registration data held in SystemUtil, the selected tree node, and
 * the search box and match-type combos. jykmTrv_AfterExpand fills tree nodes on demand and stores
 * in each node's Tag the value that getSearchSql later filters on. The saveToResultList overloads
 * share the fields resultList, rowindex and current: each entry takes the current rowindex, after
 * which rowindex is incremented.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Controls;
using Com.Obvivio.PubSystem.Common.Controls.ObservationInput;
using Com.Obvivio.PubSystem.Common.MessageShow;

using com.obvivio.his.model.dto;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;


namespace Com.Obvivio.PubSystem.ObservationInput
{
    public partial class JczlssProjectSelectorNew : Form
    {
        /// <summary>
        /// Typed text in txtInputxsyz takes precedence and adds one free-text entry. Otherwise,
        /// checked rows are added to the grid selection and every selected row is saved. If nothing
        /// is selected, the method returns early, so refleshpage is not called and the form stays
        /// open.
        /// </summary>
        private void confirmBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(txtInputxsyz.Text.Trim()))
                {
                    saveToResultList(this.txtInputxsyz.Text.Trim());
                }
                else
                {
                    foreach (DataGridViewRow row in dgvList.Rows)
                    {
                        // A null cell value converts to false, so rows whose checkbox was never
                        // touched are skipped. Rows that were already highlighted stay selected
                        // whether or not they are checked.
                        if (Convert.ToBoolean(row.Cells["select"].Value))
                        {
                            row.Selected = true;
                        }
                    }
                    if (dgvList.SelectedRows != null && dgvList.SelectedRows.Count > 0)
                    {
                        // Walks SelectedRows from index Count-1 down to 0. For example, with three
                        // selected rows the indexes visited are 2, 1 and 0, and entries are
                        // appended to resultList in that order.
                        for (int i = dgvList.SelectedRows.Count; i > 0; i--)
                        {

                            DataGridViewRow selectlist = this.dgvList.SelectedRows[i - 1];
                            saveToResultList(selectlist);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                // The list is handed over first and only then cleared, so each dialog use starts
                // with an empty resultList.
                refleshpage(resultList);
                resultList.Clear();
                Close();
            }
            catch (ServiceException sex)
            {
                // ServiceException is caught before the general handler so that its ErrMsg and
                // ErrInfo are shown. In either case the form stays open and resultList keeps
                // whatever was appended before the failure.
                MessageBoxX.Show(sex.ErrMsg,sex.ErrInfo,"项目输入法",MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message,ex.ToString(),"项目输入法",MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Builds one entry from a grid row, then optionally appends extra entries taken from the
        /// dgvYbxx rows. The whole method runs inside confirmBtn_Click's try block, so conversion
        /// errors surface there as message boxes.
        /// </summary>
        private void saveToResultList(DataGridViewRow row)
        {
            //获取选择的项目
            string zlxmjc = Convert.ToString(row.Cells["zlxmjc"].Value);
            string zlxmid = Convert.ToString(row.Cells["zlxmid"].Value);
            string sfje = Convert.ToString(row.Cells["sfje00"].Value);
            string dw = Convert.ToString(row.Cells["dw0000"].Value);
            // The ratio defaults to 1 and is otherwise read as a percentage. For example, "20%"
            // loses its percent sign, giving "20", which becomes 20 / 100 = 0.2. Text that is not
            // a number throws a FormatException.
            double zfbl = 1;
            if (txtBl.Text != "")
            {
                string blStr = txtBl.Text.Trim().Replace("%", "");
                zfbl = Convert.ToDouble(blStr) / 100.0D;

            }
            string yblbmc = "";
            if (dgvYbxx.Rows.Count > 0)
            {
                // Takes the label only from the first dgvYbxx row and removes the substring "项目"
                // from it. With no rows, the label stays empty.
                yblbmc = Convert.ToString(dgvYbxx.Rows[0].Cells["YBLBMC_MX"].Value).Replace("项目", "");
            }
            Vw_ys_brxxb0DTO patient = (Vw_ys_brxxb0DTO)SystemUtil.patient;
            // This is global state in SystemUtil. sf_zf00 is reset to "0" for every item saved
            // while Fbbh00 is 3 and YS_KJYPSFNXZZF is "Y". It becomes "1" only if a message comes
            // back for this item and the user answers OK. An empty message leaves it at "0".
            if (patient.Fbbh00 == 3 && SystemUtil.GetSystemParameter("YS_KJYPSFNXZZF", "N") == "Y")
            {
                SystemUtil.sf_zf00 = "0";
                string strMsg = observationMannager.ShowMsg(patient.Ybzxlb,zlxmid);
                if (!string.IsNullOrEmpty(strMsg))
                {
                    MessShow arg = new MessShow(strMsg);
                    arg.StartPosition = FormStartPosition.CenterParent;
                    if (arg.ShowDialog() == DialogResult.OK)
                    {
                        SystemUtil.sf_zf00 = "1";
                    }
                }
            }

            // The keys are fixed literals added once each, so Hashtable.Add never meets a
            // duplicate key here. SFJE00 is stored as a string in this entry.
            Hashtable table = new Hashtable();
            table.Add("ZLXMJC", zlxmjc);
            table.Add("ZLXMID", zlxmid);
            table.Add("SFJE00", sfje);
            table.Add("DW0000", dw);
            table.Add("INDEX", rowindex);
            table.Add("CURRENT", current);
            table.Add("ZFBL00", zfbl);
            table.Add("YBLBMC", yblbmc);
            table.Add("SFCXCG", Convert.ToString(row.Cells["SFCXCG"].Value));

            resultList.Add(table);
            // After the first entry, current is false, so every later entry in the same batch
            // carries CURRENT false.
            current = false;
            rowindex += 1;

            //门诊围手术期管理开关开启
            if (SystemUtil.GetSystemParameter("YS_SFXMKQYY") == "Y")
            {
                // The extra entries need XT_FJGYXMID as their ZLXMID. If it is empty, the method
                // returns after the warning, but the main item appended above stays in resultList.
                string sfxmid = SystemUtil.GetSystemParameter("XT_FJGYXMID");
                if (string.IsNullOrEmpty(sfxmid))
                {
                    MessageBox.Show("参数XT_FJGYXMID没有维护，请联系管理员！", "项目估价");
                    return;
                }

                foreach (DataGridViewRow arg in dgvYbxx.Rows)
                {
                    // Only dgvYbxx rows whose Sdtj cell reads "1" produce an extra entry. Each one
                    // takes its own rowindex right after the main item's.
                    if (Convert.ToString(arg.Cells[this.dgvYbxx_Sdtj.Name].Value) == "1")
                    {
                        Hashtable bl = new Hashtable();

                        //获取选择的项目
                        bl.Add("ZLXMJC", Convert.ToString(arg.Cells[this.xmmc00.Name].Value));
                        bl.Add("ZLXMID", sfxmid);
                        // Unlike the main entry, SFJE00 is stored here as a double. The entry also
                        // carries SL0000 (a fixed count from sfcs00), FJDJBZ "9" and a long
                        // SFXMID, which the main entry lacks.
                        bl.Add("SFJE00", Convert.ToDouble(arg.Cells[this.xmje00.Name].Value));
                        bl.Add("DW0000", Convert.ToString(arg.Cells[this.dgvYbxx_Dw0000.Name].Value));
                        bl.Add("INDEX", rowindex);
                        bl.Add("CURRENT", current);
                        bl.Add("SL0000", Convert.ToInt32(arg.Cells[this.sfcs00.Name].Value));//围手术期收取的是固定次数
                        bl.Add("FJDJBZ","9");
                        bl.Add("SFXMID", Convert.ToInt64(arg.Cells[this.dgvYbxx_Sfxmid.Name].Value));//子项目SFXMID


                        // The cell is used as a ready-made fraction and is not divided by 100 as
                        // txtBl is. For example, a cell holding 0.1 stores 0.1, while an empty or
                        // DBNull cell converts to "" and keeps the default of 1.
                        double ZFBL00 = 1;
                        if (Convert.ToString(arg.Cells["zfbl00"].Value) != "")
                        {
                            ZFBL00 = Convert.ToDouble(arg.Cells["zfbl00"].Value);
                        }
                        bl.Add("ZFBL00", ZFBL00);
                        resultList.Add(bl);
                        current = false;
                        rowindex += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Adds an entry for text the user typed instead of a grid item. The price is "0", the unit
        /// is empty, the ratio is 0 and the quantity is "1".
        /// </summary>
        public void saveToResultList(string msxyz)
        {
            //获取选择的项目
            string zlxmjc = msxyz;//项目简称
            string zlxmid = "0";
            int tmpzlxmid = 0;
            string isFalse = SystemUtil.GetSystemParameter("YS_SDSRXMDYDZLXMID", "");
            // ZLXMID comes from YS_SDSRXMDYDZLXMID when that parameter parses as an int. For
            // example, "1234" gives "1234", while an empty or non-numeric value such as "abc"
            // leaves "0".
            bool isRight = int.TryParse(isFalse, out tmpzlxmid);
            if (isRight)
            {
                zlxmid = tmpzlxmid.ToString();
            }
            string sfje = "0";//费用金额
            string dw = string.Empty;//单位
            double zfbl = 0; //自负比例
            string yblbmc = "";
            Hashtable table = new Hashtable();
            table.Add("ZLXMJC", zlxmjc);
            table.Add("ZLXMID", zlxmid);
            table.Add("SFJE00", sfje);
            table.Add("DW0000", dw);
            table.Add("INDEX", rowindex);
            table.Add("CURRENT", current);
            table.Add("ZFBL00", zfbl);
            table.Add("YBLBMC", yblbmc);
            table.Add("SFCXCG", "0");
            table.Add("SL0000", "1");


            resultList.Add(table);
            current = false;
            rowindex += 1;

        }

        /// <summary>
        /// Unlike the other overloads, this one replaces resultList with a new list, discarding
        /// earlier entries, and returns it. CURRENT is always true here and current is not changed.
        /// FLAG "1" marks the entry, and a null or empty Pzlxmid becomes "0".
        /// </summary>
        public ArrayList saveToResultList(string msxyz, string Pzlxmid)
        {
            resultList = new ArrayList();

            string zlxmjc = msxyz;//项目简称
            string zlxmid = string.Empty;//项目ID
            if (!string.IsNullOrEmpty(Pzlxmid))
            {
                zlxmid = Pzlxmid;
            }
            else
            {
                zlxmid = "0";
            }

            string sfje = "0";//费用金额
            string dw = string.Empty;//单位
            double zfbl = 0; //自负比例
            string yblbmc = "";
            //插入生成的西部中心项目,赋值项目ID为西部中心长者日照相关的项目ID
            Hashtable table = new Hashtable();
            table.Add("ZLXMJC", zlxmjc);
            table.Add("ZLXMID", zlxmid);
            table.Add("SFJE00", sfje);
            table.Add("DW0000", dw);
            table.Add("INDEX", rowindex);
            table.Add("CURRENT", true);
            table.Add("ZFBL00", zfbl);
            table.Add("YBLBMC", yblbmc);
            table.Add("SFCXCG", "0");
            table.Add("SL0000", "1");
            table.Add("FLAG", "1");//判断是否为西部中心项目

            resultList.Add(table);
            rowindex += 1;

            return resultList;
        }

        /// <summary>
        /// A double-click confirms only when some row is selected. confirmBtn_Click then also adds
        /// any checked rows, and free text in txtInputxsyz still takes precedence.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvList.SelectedRows != null && dgvList.SelectedRows.Count > 0)
            {
                confirmBtn_Click(null, null);
            }
        }


        private void dgvList_KeyDown(object sender, KeyEventArgs e)
        {
            // Return and Space confirm the dialog.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                this.confirmBtn_Click(null, null);
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Moves the current cell to the zlxmjc column of the next row. e.Handled stops the
                // grid from also moving the row itself. At the last row the key is left to the
                // grid's default handling.
                if (dgvList.CurrentRow != null && (dgvList.CurrentRow.Index < dgvList.Rows.Count - 1))
                {
                    e.Handled = true;
                    // The SelectionChanged handler is detached while CurrentCell is set, so moving
                    // by arrow key does not run dgvList_SelectionChanged. It is reattached
                    // straight afterwards.
                    this.dgvList.SelectionChanged -= new System.EventHandler(this.dgvList_SelectionChanged);
                    this.dgvList.CurrentCell = this.dgvList["zlxmjc", this.dgvList.CurrentRow.Index + 1];
                    this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Mirror of the Down case: at the first row nothing is handled.
                if (dgvList.CurrentRow != null && dgvList.CurrentRow.Index > 0)
                {
                    e.Handled = true;
                    this.dgvList.SelectionChanged -= new System.EventHandler(this.dgvList_SelectionChanged);
                    this.dgvList.CurrentCell = this.dgvList["zlxmjc", this.dgvList.CurrentRow.Index - 1];
                    this.dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Assembles the query in a fixed order: joins, then "where 1=1", then " and " filters,
        /// then "order by". Each new clause must go in the matching section. A join added after
        /// "where" or a filter added after "order by" would produce invalid text.
        /// </summary>
        private string getSearchSql()
        {
            StringBuilder sb = new StringBuilder();

            #region 检查检验项目
            Vw_ys_brxxb0DTO patient = (Vw_ys_brxxb0DTO)SystemUtil.patient;
            string ybzxlb = patient.Ybzxlb;
            sb.Append(" select A.* from vw_ys_zlxmsrf_mzdzbl A");
            // bh0000 is set by chkXgxm_CheckedChanged. When it is non-empty, only non-composite
            // items in that employee's XT_CYZLXM list are kept, and the YSCYBZ filter is added
            // when yscyzdbz is "1" or "2".
            if (bh0000 != "")
            {
                sb.Append(" inner join XT_CYZLXM B");
                sb.Append(" on A.ZLXMID=B.ZLXMID ");
                sb.Append(" AND B.BH0000=").Append(bh0000).Append(" ");
                sb.Append(" AND B.ZHXMBZ = '0' ");
                //过滤是否医生常用诊断结果
                if (yscyzdbz == "1")
                {
                    sb.Append(" AND B.YSCYBZ = '1' ");
                }
                else if (yscyzdbz == "2")
                {
                    sb.Append(" AND B.YSCYBZ = '0' ");
                }
            }
            //配置A_LSXMB0业务数据字典参数设置STATUS_YS_LSXMB0表示表中的该字段是关键字段
            //不同医生优先显示常用的A_LSXMB0表的检查检验项目，此属性可研究不同医生更换项目点击的频率，适当调整"首先按值倒序排列"
            if (SystemUtil.GetSystemParameter("YS_SRFALSPX", "N") == "Y")
            {
                // Alias D exists only under YS_SRFALSPX. The ORDER BY on D.CS0000 further down
                // checks the same parameter, so the alias is always defined when it is sorted on.
                sb.Append(" left join (select * from YS_LSXMB0 x where X.YGBH00=" + SystemUtil.userId + ") D on A.ZLXMID=D.ZLXMID");
            }
            sb.Append(" where 1=1 ");


            #region 增加特殊病种处理
            // SetTsbzxz decides how the registration's special disease affects the item list.
            // Values "2" or "3" keep only items listed in BM_XMBZ00 for this insurance group and
            // disease, and values "5" or "6" exclude them. Any other value adds no filter.
            if (SystemUtil.dqghxx00.Sfxz00 && ybzxlb != "0" && ybzxlb != "")
            {
                string tsbz = SystemUtil.SetTsbzxz(SystemUtil.dqghxx00.Tsbzbh, patient.Ybzxlb);
                
                if (tsbz == "2" || tsbz == "3")
                {
                    sb.Append(" and exists(select 1 ").Append(" from BM_XMBZ00 where A.ZLXMID=XMBH00 and YBZXLB='" + patient.Ybzxlb + "' and " + "BH0000='" + SystemUtil.dqghxx00.Tsbzbh + "' and TYPE00='1')");
                }
                else if (tsbz == "5" || tsbz == "6")
                {
                    sb.Append(" and not exists(select 1").Append(" from BM_XMBZ00 where  A.ZLXMID=XMBH00 and YBZXLB='" + patient.Ybzxlb + "' and " + "BH0000='" + SystemUtil.dqghxx00.Tsbzbh + "' and TYPE00='1')");
                }
            }

            #endregion

            // Brnl00 is read as age text. For "1岁3月", the part before 岁 is "1", which is below 6.
            // For "3月" there is no 岁 but there is 月. Both cases exclude SFYEXM '1', while "30岁" or
            // text with neither marker excludes '2'. A non-numeric part before 岁 throws a
            // FormatException.
            if (SystemUtil.GetSystemParameter("YS_SFXMKQYY") == "Y")
            {
                //判断如果小于6岁或者是月年,屏蔽院前项目
                if ((patient.Brnl00.Contains("岁") && Convert.ToInt32(patient.Brnl00.Substring(0, patient.Brnl00.IndexOf("岁"))) < 6) || (!patient.Brnl00.Contains("岁") && patient.Brnl00.Contains("月")))
                {
                    sb.Append(" and A.SFYEXM <> '1'");
                }
                else
                {
                    sb.Append(" and A.SFYEXM <> '2'");
                }
            }
            #endregion


            #region 输入时的相关判断条件
            // This becomes the last sort key. The search type may change it, YS_XMAPXXH00PX then
            // replaces it, and two parameters add prefixes later. For example, with all options
            // on, the result is "length(PYSM00),D.CS0000 desc,PXXH00".
            string strOrderBy = "pysm00";
            #region 选择时的检索条件
            if (this.txtsearchStr.Text.Trim() != "")
            {
                string searchSql = "";
                string searchStr = this.txtsearchStr.Text.Trim().ToUpper();
                // Prefix and contains matching use the upper-cased text with quotes doubled.
                // Per-character matching gets the raw upper-cased text, because getSearch doubles
                // quotes for each character itself.
                string safeSearchStr = searchStr.Replace("'", "''");

                //拼音检索
                if (this.cmbSearchType.SelectedIndex == 0)
                {
                    if (this.cmbMatchType.SelectedIndex == 0)
                        searchSql = searchSql + " and  UPPER(pysm00) like '" + safeSearchStr + "%'";
                    if (this.cmbMatchType.SelectedIndex == 1)
                        searchSql = searchSql + " and  UPPER(pysm00) like '%" + safeSearchStr + "%'";
                    if (this.cmbMatchType.SelectedIndex == 2)
                        searchSql = searchSql + " and " + getSearch("UPPER(pysm00)", searchStr);
                    strOrderBy = "pysm00";
                }
                //五笔检索
                else if (this.cmbSearchType.SelectedIndex == 1)
                {
                    if (this.cmbMatchType.SelectedIndex == 0)
                        searchSql = searchSql + " and  UPPER(wbsm00) like '" + safeSearchStr + "%'";
                    if (this.cmbMatchType.SelectedIndex == 1)
                        searchSql = searchSql + " and  UPPER(wbsm00) like '%" + safeSearchStr + "%'";
                    if (this.cmbMatchType.SelectedIndex == 2)
                        searchSql = searchSql + " and " + getSearch("UPPER(wbsm00)", searchStr);
                    strOrderBy = "wbsm00";
                }
                //无拼音检索
                else
                {
                    if (this.cmbMatchType.SelectedIndex == 0)
                        searchSql = searchSql + " and  UPPER(zlxmjc) like '" + safeSearchStr + "%'";
                    if (this.cmbMatchType.SelectedIndex == 1)
                        searchSql = searchSql + " and  UPPER(zlxmjc) like '%" + safeSearchStr + "%'";
                    if (this.cmbMatchType.SelectedIndex == 2)
                        searchSql = searchSql + " and " + getSearch("UPPER(zlxmjc)", searchStr);
                    strOrderBy = "zlxmjc";
                }
                sb.Append(searchSql);
            }
            #endregion
            if (SystemUtil.GetSystemParameter("YS_XMAPXXH00PX", "N") == "Y")
            {
                strOrderBy = "PXXH00";
            }

            // With "N" (also the default), zero-price items are hidden. With "Y", they are all
            // shown. Any other value is treated as a list of ids allowed at zero price. For
            // example, "101,102" gives "sfje00>0 or sfje00=0 and a.zlxmid in (101,102)", and
            // because AND binds tighter than OR, only those ids pass at zero.
            string yxkdmzlxmid = SystemUtil.GetSystemParameter("YS_YXKDMFZLXMID", "N");
            if (yxkdmzlxmid == "N")
            {
                //启用了医疗救助免费病人免费项目检索,医保门诊就诊录入时,不显示0金额项目。
                sb.Append(" and sfje00>0");
            }
            else
            {
                if (yxkdmzlxmid == "Y")
                {
                    sb.Append(" and (sfje00>0 or sfje00=0 )");
                }
                else
                {
                    sb.Append(" and (sfje00>0 or sfje00=0 and a.zlxmid in (")
                    .Append(yxkdmzlxmid)
                    .Append("))");
                }
            }


            #region 根据护理级别进行诊疗项目检索
            // A node Tag of null, "" or "-1" adds no tree filter.
            if (jykmTrv.SelectedNode != null)
            {
                if (jykmTrv.SelectedNode.Tag != null && jykmTrv.SelectedNode.Tag.ToString() != "" && jykmTrv.SelectedNode.Tag.ToString() != "-1")
                {
                    if (SystemUtil.GetSystemParameter("YS_JCSRFSYZYLB", "N") == "Y" && jykmTrv.SelectedNode.Tag is DataRow)
                    {
                        // ZJCMLID is split on commas with blank parts dropped. For example, "3,,5"
                        // builds "3,5," and then loses the trailing comma, giving "jcmlid in
                        // (3,5)".
                        string BRJCML00 = ((DataRow)jykmTrv.SelectedNode.Tag)["ZJCMLID"].ToString();
                        string[] BRJCML00S = BRJCML00.Split(new char[] { ',' });
                        string SqlCode = "";
                        foreach (string strcode in BRJCML00S)
                        {
                            if (strcode.Trim() != "")
                            {
                                SqlCode += strcode + ",";
                            }
                        }
                        SqlCode = SqlCode.TrimEnd(new char[] { ',' });
                        sb.Append(" and jcmlid in (" + SqlCode + ")");
                    }
                    else
                    {
                        // In the other tree mode, the Tag holds the Zlxmbh set by
                        // jykmTrv_AfterExpand, and it is matched as a prefix of zlxmbh.
                        sb.Append(" and zlxmbh like '" + Convert.ToString(jykmTrv.SelectedNode.Tag) + "%'");
                    }
                }
            }
            #endregion

            #region 检查治疗项目按类别进行检索
            if (lbbh00s != "")
            {
                sb.Append(" and a.lbbh00 in (" + lbbh00s + ")");
            }
            #endregion

            #region 增加就诊场所过滤问题
            if (!string.IsNullOrEmpty(SystemUtil.JCJYZLQFYQ))
            {
                string strFyqfyq = string.Empty;
                // Contains tests for the character 0 anywhere in the value. For example, "2"
                // yields "'0','2'", but "10" yields only "'10'".
                if(!SystemUtil.JCJYZLQFYQ.Contains("0"))
                {
                    strFyqfyq = "'0'," + "'" + SystemUtil.JCJYZLQFYQ + "'";                                  
                }
                else
                {
                    strFyqfyq = "'" + SystemUtil.JCJYZLQFYQ + "'";
                }
                sb.Append(" and a.Fyid00 in (" + strFyqfyq + ") ");
            }
            #endregion

            #region 根据挂号类别诊疗项目检索
            if (SystemUtil.htTdghlbxm != null && SystemUtil.dqghxx00 != null)
            {
                // The current registration's Ghlb00, as text, is looked up in htTdghlbxm. A
                // matching entry limits the items to the id list stored as its value.
                if (SystemUtil.htTdghlbxm[((Vw_ys_yxgh00DTO)SystemUtil.dqghxx00).Ghlb00.ToString()] != null)
                {
                    sb.Append(" and a.zlxmid in (" + SystemUtil.htTdghlbxm[((Vw_ys_yxgh00DTO)SystemUtil.dqghxx00).Ghlb00.ToString()] + ")");
                }
            }
            #endregion


            if (SystemUtil.GetSystemParameter("YS_SRFALSPX", "N") == "Y")
            {
                strOrderBy = "D.CS0000 desc," + strOrderBy;
            }

            //按照诊疗项目和拼音说明码的长度进行排序(有效的诊疗项目做在前边)，同时按照常使用次数、拼音码顺序排序
            if (SystemUtil.GetSystemParameter("YS_ZDYPXMSRFSYPYSM00CDPX") == "Y")
            {
                strOrderBy = "length(PYSM00)," + strOrderBy;
            }

            sb.Append(" order by ").Append(strOrderBy);

            #endregion

            return sb.ToString();
        }

        /// <summary>
        /// Builds one LIKE '%c%' condition per character, joined with AND. For example, FieldName
        /// UPPER(pysm00) with "AB" gives "(UPPER(pysm00)  like '%A%')  and (UPPER(pysm00)  like
        /// '%B%') ". Any value containing both letters matches, in any order. The only caller
        /// passes non-empty text.
        /// </summary>
        private String getSearch(String FieldName, String strValue)
        {
            //获取SQL条件
            System.Text.StringBuilder SqlCode = new System.Text.StringBuilder();
            for (int i = 0; i < strValue.Length; i++)
            {
                // An empty builder marks the first character, which gets no leading " and ".
                if (SqlCode.ToString() == "")
                {
                    SqlCode.Append("(" + FieldName);
                    SqlCode.Append("  like '");
                }
                else
                {
                    SqlCode.Append(" and ");
                    SqlCode.Append("(" + FieldName);
                    SqlCode.Append("  like '");
                }
                SqlCode.Append("%");
                SqlCode.Append(strValue.Substring(i, 1).Replace("'", "''"));
                SqlCode.Append("%') ");
            }
            return SqlCode.ToString();
        }

        /// <summary>
        /// Callback shape that takes the finished result list, matching the refleshpage(resultList)
        /// call in confirmBtn_Click.
        /// </summary>
        public delegate void Refleshpage(ArrayList resultList);


        private void jykmTrv_AfterExpand(object sender, TreeViewEventArgs e)
        {
            try
            {

            #region 增加常用诊疗类别,流行病学类型等诊疗项目树节点展开问题
            // In this mode, nodes whose Tag is a string are not loaded. A DataRow Tag is cleared
            // and reloaded from GetExamTreeByFlid on every expand.
            if (SystemUtil.GetSystemParameter("YS_JCSRFSYZYLB", "N") == "Y")
            {
                if (e.Node.Tag is string)
                {
                    return;
                }
                e.Node.Nodes.Clear();
                int nMlId;
                nMlId = Convert.ToInt32(((DataRow)e.Node.Tag)["JCMLID"]);

                DataTable dtDataTable = ExamHandler.GetExamTreeByFlid(nMlId);
                foreach (DataRow dr in dtDataTable.Rows)
                {
                    TreeNode child = new TreeNode();
                    child.Text = dr["jcmlmc"].ToString();
                    child.Tag = dr;

                    // A child with a non-zero zjs gets an empty placeholder node, so the tree
                    // shows an expand sign and this handler runs when the user opens it.
                    if (dr["zjs"].ToString() != "0")
                    {
                        child.Nodes.Add(new TreeNode());
                    }
                    e.Node.Nodes.Add(child);
                }
            }
            #endregion
            else
            {
                // In this mode, children load only when the node has none or its first child is
                // the blank placeholder, so each node loads once. Every loaded child gets a
                // placeholder so it can be expanded in turn, and its Tag keeps the Zlxmbh that
                // getSearchSql uses as a prefix.
                if (e.Node.Nodes.Count <= 0 || e.Node.Nodes[0].Text.Trim() == "")
                {
                    e.Node.Nodes.Clear();
                    Bm_zlzd00ExtDTO modle = new Bm_zlzd00ExtDTO();
                    modle.Zlxmbh = e.Node.Tag.ToString();
                    modle.Chkytj = 1;//医疗救助免费病人免费项目检索
                    modle.Lbbz00 = "0";//检查检验项目
                    IList list = ExamHandler.GetZhenliaoxmfl(modle);
                    foreach (Bm_zlzd00ExtDTO dto in list)
                    {
                        TreeNode child = new TreeNode();
                        child.Text = dto.Zlxmjc;
                        child.Tag = dto.Zlxmbh;
                        child.Name = dto.Zlxmid.ToString();
                        child.Nodes.Add(new TreeNode());
                        e.Node.Nodes.Add(child);
                    }

                }
            }

               }
            catch (ServiceException exx)
            {
                MessageBoxX.Show(exx.ErrMsg, exx.ErrInfo, "诊疗项目辅助输入法", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "诊疗项目辅助输入法", MessageBoxIconX.Error);
            }
        }

        private void chkXgxm_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, the grid is limited to this employee's XT_CYZLXM items with yscyzdbz
            // "2", which means YSCYBZ '0'. When unchecked, bh0000 is cleared, which removes the
            // join. yscyzdbz keeps "2", but getSearchSql reads it only inside the join block.
            // bindDgv runs in both cases.
            if (this.chkXgxm.Checked)
            {
                UserContext cuc = CommonUIUtil.GetCurUserContext();
                this.bh0000 = cuc.getBm_ygbm00_ygbh00().ToString();
                this.yscyzdbz = "2";
            }
            else
                this.bh0000 = "";

            bindDgv();
        }

        /// <summary>
        /// 设置医保类别
        /// </summary>
        /// <param name="yblb00">医保类别标识</param>
        /// <param name="yblbmc">医保类别描述信息</param>
        private void setYblbControl(object yblb00, object yblbmc)
        {
            labYpmc.Visible = true;
            labYpName.Visible = true;
            // A null, "" or "7" category gets the non-insurance coloring with white text. Every
            // other value gets the green insurance coloring. The same color is applied to both
            // text boxes and to their borders.
            if (yblb00 == null || yblb00.Equals("") || yblb00.Equals("7"))
            {

                Color color = Color.LightCoral;
                labYpName.Text = "非医保";
                labYpmc.BackColor = Color.LightCoral;
                labYpmc.ForeColor = Color.White;
                txtBl.BackColor = color;
                txtDj.BackColor = color;
                txtDj.Border.BackColor = color;
                txtBl.Border.BackColor = color;
            }
            else
            {
                Color color = Color.LimeGreen;
                labYpName.Text = "医保";
                labYpmc.BackColor = Color.LimeGreen;
                labYpmc.ForeColor = Color.Empty;
                txtBl.BackColor = color;
                txtDj.BackColor = color;
                txtDj.Border.BackColor = color;
                txtBl.Border.BackColor = color;
            }
            // A null description clears the label. Otherwise its ToString() is shown.
            if (yblbmc == null)
            {
                labYpmc.Text = "";
            }
            else
            {
                labYpmc.Text = yblbmc.ToString();
            }
        }
    }
}
