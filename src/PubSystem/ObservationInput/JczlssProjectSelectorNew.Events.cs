/*
 * Event handlers for a project-selection form, where a search box, match and search-type combos
 * and a category tree feed bindDgvListSource and bindDgv to fill dgvList from ObservationHandler
 * queries. The Shown handler attaches the input and tree handlers after setting the initial text,
 * and VisibleChanged detaches them when the form is hidden, so each showing subscribes them once.
 * Checking rows in dgvSfxm copies or removes matching dgvYbxx rows, whose amounts calbl sums into
 * a percentage. Arrow keys move the list's current row with its SelectionChanged handler detached,
 * and Escape, a button or a window message close the form.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.FormControl.ProjectInput;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using System.Media;

namespace Com.Obvivio.PubSystem.ObservationInput
{
    public partial class JczlssProjectSelectorNew : Form
    {
        #region bindDgvListSource
        /// <summary>
        /// Fills param for GetFzsrfxm and param2 for GetYbFzsrfxm from the same inputs, then picks
        /// a query by ybzxlb and the system parameter YS_ZFBRZFBLYBLB. A non-empty ybzxlb other
        /// than "0" uses the current patient's insurance fields. "0" with the parameter set uses
        /// the fields returned by GetZfbrdyyb, and "0" with the parameter at its default "-1" uses
        /// GetFzsrfxm. An empty ybzxlb matches no branch, so the grid is bound to null.
        /// </summary>
        public void bindDgvListSource(string ybzxlb)
        {
            string FzyzZfLbsf_ZfbrzfblYbLb = SystemUtil.GetSystemParameter("YS_ZFBRZFBLYBLB", "-1");//获取自费病人转费比例医保类别
            com.obvivio.his.model.emr.ext.Vw_ys_fbfyyzExtDTO param = new com.obvivio.his.model.emr.ext.Vw_ys_fbfyyzExtDTO();
            com.obvivio.his.model.emr.ext.Vw_ys_ybfyyzExtDTO param2 = new com.obvivio.his.model.emr.ext.Vw_ys_ybfyyzExtDTO();
            ArrayList alist = null;
            if (txtsearchStr.Text.Trim() != "")
            {
                string searchStr = txtsearchStr.Text.Trim();

                // Wildcards follow the match type: for "abc", index 0 gives "abc%", 1 gives "%abc"
                // and 2 gives "%abc%"; any other index leaves the text bare.
                if (cmbMatchType.SelectedIndex == 0) searchStr += "%";//"左匹配";
                if (cmbMatchType.SelectedIndex == 1) searchStr = "%" + searchStr;//"右匹配";
                if (cmbMatchType.SelectedIndex == 2) searchStr = "%" + searchStr + "%";//"全匹配";

                #region 搜索类型
                // One field is set per search, chosen by the search-type index; an index outside 0
                // to 3 sets none, so only the other filters apply.
                if (cmbSearchType.SelectedIndex == 0)
                {
                    param.Pysm00 = searchStr.Trim();//"拼音首码";
                    param2.Pysm00 = searchStr.Trim();//"拼音首码";
                }
                else if (cmbSearchType.SelectedIndex == 1)
                {
                    param.Wbsm00 = searchStr.Trim();//"五笔首码";
                    param2.Wbsm00 = searchStr.Trim();//"五笔首码";
                }
                else if (cmbSearchType.SelectedIndex == 2)
                {
                    param.Zlxmbh = searchStr.Trim();//"项目代码";
                    param2.Zlxmbh = searchStr.Trim();//"项目代码";
                }
                else if (cmbSearchType.SelectedIndex == 3)
                {
                    param.Zlxmjc = searchStr.Trim();//"项目名称";
                    param2.Zlxmjc = searchStr.Trim();//"项目名称";
                }
                #endregion
            }
            if (jykmTrv.SelectedNode != null)
            {
                // A tree node with a non-empty Tag sets Zlxmbh to that tag as a prefix pattern,
                // replacing any code typed under search type 2.
                if (jykmTrv.SelectedNode.Tag.ToString() != "")
                {
                    param.Zlxmbh = Convert.ToString(jykmTrv.SelectedNode.Tag) + "%";// "zlxmbh";
                    param2.Zlxmbh = Convert.ToString(jykmTrv.SelectedNode.Tag) + "%";// "zlxmbh";
                }
            }

            // The handler is detached before the grid is rebound so setting DataSource does not
            // run it; this method does not reattach it.
            this.dgvList.SelectionChanged -= dgvList_SelectionChanged;

            param.Bh0000 = this.bh0000;
            param2.Bh0000 = this.bh0000;
            if (ybzxlb !="0"&&ybzxlb!="")
            {
                param2.Ybzxlb = SystemUtil.patient.Ybzxlb;
                param2.Ybbrlb = SystemUtil.patient.Ybbrlb;
                param2.Fbbh00 = SystemUtil.patient.Fbbh00;
                param2.Cybh00 = this.bh0000;
                param2.Cybz00 = this.yscyzdbz;
                // Sfxz00 on the current registration decides whether its special-disease number
                // joins the query.
                if (SystemUtil.dqghxx00.Sfxz00)
                {
                    param2.Tsbzbh = SystemUtil.dqghxx00.Tsbzbh;
                }
                alist = ObservationHandler.GetYbFzsrfxm(param2);
            }
            else if (ybzxlb == "0" && FzyzZfLbsf_ZfbrzfblYbLb != "-1")
            {
                // The self-pay category is looked up by its short name, and the insurance fields
                // returned for it are used in place of the patient's own.
                Bm_ybbrlbDTO zfbr = new Bm_ybbrlbDTO();
                zfbr.Brlbjc = "自费";
                zfbr = ObservationHandler.GetZfbrdyyb(zfbr);
                param2.Ybzxlb = zfbr.Ybzxlb;
                param2.Ybbrlb = zfbr.Ybbrlb;
                param2.Fbbh00 = zfbr.Fbbh00;
                param2.Cybh00 = this.bh0000;
                param2.Cybz00 = this.yscyzdbz;
                if (SystemUtil.dqghxx00.Sfxz00) //如果是新增，则加入特殊病种
                {
                    param2.Tsbzbh = SystemUtil.dqghxx00.Tsbzbh;
                }
                alist = ObservationHandler.GetYbFzsrfxm(param2);
            }else if(ybzxlb == "0" && FzyzZfLbsf_ZfbrzfblYbLb == "-1")
            {
                param.Cybh00 = this.bh0000;
                param.Cybz00 = this.yscyzdbz;
                alist = ObservationHandler.GetFzsrfxm(param);  
            }


            this.dgvList.SelectionChanged -= dgvList_SelectionChanged;

            this.dgvList.DataSource = alist;

        }
        #endregion
        #region WndProc
        ////窗体按钮监听事件
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)//监听到系统消息
            {
                // Message 786 with wParam 1 closes the form; every message, handled or not, still
                // goes on to base.WndProc.
                case 786://监听动态链接库消息
                    switch (m.WParam.ToInt32())//wParam标识消息的类型
                    {
                        case 1://销毁
                            this.Close();
                            break;
                        default:
                            break;
                    }
                    break;
            }
            base.WndProc(ref m);
        }
        #endregion
        #region buttonX1_Click
        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
       

        #region 计算比例
        /// <summary>
        /// Adds each dgvYbxx row's amount times count to dZfje, and that product weighted by zfbl00
        /// read as a percent to dXmje. Rows without zfbl00 count in full, and rows without xmje00
        /// are skipped. Example: xmje00 10, sfcs00 2, zfbl00 "20%" adds 20 and 4; xmje00 5, sfcs00
        /// 1 with no zfbl00 adds 5 and 5; txtBl then shows 9 / 25 as "36%".
        /// </summary>
        private void calbl()
        {
            double dXmje = 0;
            double dZfje = 0;
            double dBl = 100;


            // An empty grid leaves txtBl as it was.
            if (dgvYbxx.Rows.Count <= 0) return;
            foreach (DataGridViewRow dgvrRow in dgvYbxx.Rows)
            {
                if (Convert.ToString(dgvrRow.Cells["zfbl00"].Value).Trim() != "")
                {
                    if (Convert.ToString(dgvrRow.Cells["xmje00"].Value).Trim() != "")
                    {
                        dZfje += Convert.ToDouble(dgvrRow.Cells["xmje00"].Value) * Convert.ToDouble(dgvrRow.Cells["sfcs00"].Value);
                        dXmje += Convert.ToDouble(Convert.ToString(dgvrRow.Cells["zfbl00"].Value).Trim().Trim(new char[] { '%' })) * Convert.ToDouble(dgvrRow.Cells["xmje00"].Value) * Convert.ToDouble(dgvrRow.Cells["sfcs00"].Value) / 100;
                    }
                }
                else
                {
                    if (Convert.ToString(dgvrRow.Cells["xmje00"].Value).Trim() != "")
                    {
                        dZfje += Convert.ToDouble(dgvrRow.Cells["xmje00"].Value) * Convert.ToDouble(dgvrRow.Cells["sfcs00"].Value);
                        dXmje += 1 * Convert.ToDouble(dgvrRow.Cells["xmje00"].Value) * Convert.ToDouble(dgvrRow.Cells["sfcs00"].Value);
                    }
                }
            }

            dBl = Math.Round(dXmje / dZfje * 100, 2);

            txtBl.Text = dBl.ToString() + "%";

        }
        #endregion
        #region ObservationProjectSelector_Shown
        private void ObservationProjectSelector_Shown(object sender, EventArgs e)
        {
            // Starts a new resultList and sets the current and firstinparam flags to true before
            // any handler is attached.
            resultList = new System.Collections.ArrayList();
            current = true;
            firstinparam = true;

            #region jykmTrv.Nodes[0].Expand();
            if (jykmTrv.Nodes.Count > 0)
            {
                jykmTrv.Nodes[0].Expand();
                jykmTrv.SelectedNode = jykmTrv.Nodes[0];
            }
            #endregion

            initCombox();
            initFont();

            // The saved text is placed before the change handlers are attached, so it triggers no
            // bind; bindDgv below binds once with it.
            this.txtsearchStr.Text = searchText;
            this.txtsearchStr.SelectionStart = this.txtsearchStr.Text.Length;

            this.cmbMatchType.SelectedIndexChanged += txtsearchStr_TextChanged;
            this.cmbSearchType.SelectedIndexChanged += txtsearchStr_TextChanged;
            this.txtsearchStr.TextChanged += txtsearchStr_TextChanged;
            jykmTrv.AfterSelect += jykmTrv_AfterSelect;

            bindDgv();
            this.txtsearchStr.Focus();

            // The splitter is expanded unless the user parameter YS_MRXSYPHXMMLS is "N"; any other
            // value, the default "Y" included, expands it.
            expandableSplitter1.Expanded = SystemUtil.GetSystemUserParameter("YS_MRXSYPHXMMLS", "Y") == "N" ? false : true;
        }
        #endregion      
        #region txtsearchStr_TextChanged
        /// <summary>
        /// Shared by the search box and both combos. When the search-type combo sends, index 2 sets
        /// the box's IME mode to Hangul and any other index disables it. Every sender then rebinds
        /// the list and returns focus to the box.
        /// </summary>
        private void txtsearchStr_TextChanged(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if ((sender as ComboBoxEx) != null && (sender as ComboBoxEx).Name == this.cmbSearchType.Name)
                {
                    if(this.cmbSearchType.SelectedIndex == 2)
                        this.txtsearchStr.ImeMode = System.Windows.Forms.ImeMode.Hangul;
                    else
                        this.txtsearchStr.ImeMode = System.Windows.Forms.ImeMode.Disable;
                }
            }          
            bindDgv();
            this.txtsearchStr.Focus();
        }
        #endregion
        private void JczlssProjectSelectorNew_VisibleChanged(object sender, EventArgs e)
        {
            // This pairs with the attaching in the Shown handler, so showing the form again does
            // not add the handlers twice.
            if (!this.Visible)
            {
                this.cmbMatchType.SelectedIndexChanged -= txtsearchStr_TextChanged;
                this.cmbSearchType.SelectedIndexChanged -= txtsearchStr_TextChanged;
                this.txtsearchStr.TextChanged -= txtsearchStr_TextChanged;
                jykmTrv.AfterSelect -= jykmTrv_AfterSelect;
                this.dgvList.SelectionChanged -= dgvList_SelectionChanged;
            }
        }
        private void JczlssProjectSelectorNew_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        #region initFont
        /// <summary>
        /// Reads the size from YS_JMZTDX, default 11, and a value of 12 defers to YS_YPJYXMZTDX. A
        /// size of 0 or less changes nothing, and a non-numeric value throws from Convert.ToInt32.
        /// </summary>
        private void initFont()
        {
            int iFontSize = Convert.ToInt32(SystemUtil.GetSystemUserParameter("YS_JMZTDX", "11"));
            if (iFontSize == 12)
            {
                iFontSize = Convert.ToInt32(SystemUtil.GetSystemUserParameter("YS_YPJYXMZTDX", "11"));
            }
            if (iFontSize > 0)
            {
                     System.Drawing.Font f = new System.Drawing.Font(dgvList.Font.Name,iFontSize);
                     this.dgvList.RowTemplate.DefaultCellStyle.Font = f;
                    System.Drawing.Font sfxmFont = new System.Drawing.Font(this.dgvSfxm.Font.Name, iFontSize);
                    this.dgvSfxm.Font = sfxmFont;

                    System.Drawing.Font jykm = new System.Drawing.Font(jykmTrv.Font.Name, iFontSize);
                    jykmTrv.Font = jykm;

                    System.Drawing.Font ybxxFont = new System.Drawing.Font(this.dgvYbxx.Font.Name, iFontSize);
                    this.dgvYbxx.RowTemplate.DefaultCellStyle.Font = ybxxFont;

                    // Row height is the font size plus 6, so the default 11 gives rows 17 pixels
                    // high.
                    this.dgvList.RowTemplate.Height = iFontSize + 6;
                    this.dgvYbxx.RowTemplate.Height = iFontSize + 6;
                
            }
        }
        #endregion
        #region btnXmsm_Click
        /// <summary>
        /// Opens FrmXmsm for the current row's zlxmid converted to Int64. A ServiceException shows
        /// its ErrMsg and ErrInfo, and any other exception shows its message and full text.
        /// </summary>
        private void btnXmsm_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvList.CurrentRow == null)
                {
                    return;
                }

                FrmXmsm dlg = new FrmXmsm(Convert.ToInt64(this.dgvList.CurrentRow.Cells["zlxmid"].Value));
                dlg.ShowDialog();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "项目输入法", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "项目输入法", MessageBoxIconX.Error);
            }
        }
        #endregion
        
        #region dgvSfxm_CellContentClick
        private void dgvSfxm_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // EndEdit commits the clicked checkbox so the values read below hold its new
                // state.
                this.dgvSfxm.EndEdit();

                // With SFKQZS set to "Y", a row whose sfzs00 is "是" is unchecked again and
                // rejected with a message before anything is copied.
                if (Common.Util.SystemUtil.GetSystemParameter("SFKQZS", "N") == "Y")
                {
                    if (this.dgvSfxm.Rows[e.RowIndex].Cells[this.dgvSfxm_sfzs00.Name].Value.ToString() == "是")
                    {
                        this.dgvSfxm.CurrentRow.Cells[0].Value = false;
                        MessageBox.Show("该材料是高值耗材，请从扫条码录入");
                        return;
                    }
                }

                if (e.ColumnIndex == 0 && !this.dgvSfxm.CurrentRow.Cells[0].ReadOnly)
                {
                    if (Convert.ToString(this.dgvSfxm.CurrentRow.Cells[0].Value) == "True")
                    {
                        // Checking a row appends a dgvYbxx row copying name, quantity as count,
                        // amount, id, unit and zfbl00; bz0000 shows that ratio times 100, so 0.2
                        // becomes "20%".
                        this.dgvYbxx.Rows.Add();
                        DataGridViewRow dgvrRow = this.dgvYbxx.Rows[this.dgvYbxx.Rows.Count - 1];
                        dgvrRow.Cells[this.xmmc00.Name].Value = Convert.ToString(this.dgvSfxm.CurrentRow.Cells[this.dgvSfxm_Xmmc00.Name].Value);
                        dgvrRow.Cells[this.sfcs00.Name].Value = Convert.ToString(this.dgvSfxm.CurrentRow.Cells[this.dgvSfxm_Sl0000.Name].Value);//取数量作为次数
                        dgvrRow.Cells[this.xmje00.Name].Value = Convert.ToString(this.dgvSfxm.CurrentRow.Cells[this.dgvSfxm_Sfje00.Name].Value);
                        dgvrRow.Cells[this.dgvYbxx_Sfxmid.Name].Value = Convert.ToString(this.dgvSfxm.CurrentRow.Cells[this.dgvSfxm_Sfxmid.Name].Value);
                        dgvrRow.Cells[this.dgvYbxx_Dw0000.Name].Value = Convert.ToString(this.dgvSfxm.CurrentRow.Cells[this.dgvSfxm_Dw0000.Name].Value);
                        dgvrRow.Cells[this.zfbl00.Name].Value = Convert.ToDouble(this.dgvSfxm.CurrentRow.Cells[this.dgvSfxm_Zfbl00.Name].Value);
                        dgvrRow.Cells[this.bz0000.Name].Value = Convert.ToDouble(this.dgvSfxm.CurrentRow.Cells[this.dgvSfxm_Zfbl00.Name].Value) * 100 + "%";
                        dgvrRow.Cells[this.dgvYbxx_Sdtj.Name].Value = 1;
                    }
                    else
                    {
                        // Unchecking removes the first dgvYbxx row with the same Sfxmid, and the
                        // break leaves the loop right away because the collection was just
                        // changed.
                        foreach (DataGridViewRow dgvrRow in this.dgvYbxx.Rows)
                        {
                            if(Convert.ToString(this.dgvSfxm.CurrentRow.Cells[this.dgvSfxm_Sfxmid.Name].Value) == Convert.ToString(dgvrRow.Cells[this.dgvYbxx_Sfxmid.Name].Value))
                            {
                                this.dgvYbxx.Rows.Remove(dgvrRow);
                                break;
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "项目输入法", MessageBoxIconX.Error);
            }
        }
        #endregion

        #region dgvList_CellClick
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click in the select column toggles that row's check and makes its selection match;
            // a header click (row -1) skips the toggle but still ends editing.
            if (e.ColumnIndex > -1 && this.dgvList.Columns[e.ColumnIndex].Name == "select")//选择（勾选)
            {
                if(e.RowIndex != -1)
                {
                    bool check = !Convert.ToBoolean(this.dgvList.Rows[e.RowIndex].Cells["select"].Value);
                    this.dgvList.Rows[e.RowIndex].Cells["select"].Value = check;
                    this.dgvList.Rows[e.RowIndex].Selected = check;
                }                
                this.dgvList.EndEdit();
            }
        }
        #endregion
        #region txtInputxsyz_TextChanged
        private void txtInputxsyz_TextChanged(object sender, EventArgs e)
        {
            // Shows the typed length against 50, so 12 characters gives "12/50".
            this.lblsyzs.Text = this.txtInputxsyz.Text.Length.ToString() + "/50";
        }
        #endregion
        #region btnXmxgxx_Click
        private void btnXmxgxx_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvList.CurrentRow == null)
                {
                    return;
                }

                // The id is passed as text here, not as Int64; a null cell value throws and is
                // shown through the general catch.
                FrmXmxgxx dlg = new FrmXmxgxx(this.dgvList.CurrentRow.Cells["zlxmid"].Value.ToString());//项目ID
                dlg.ShowDialog();
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "项目相关信息", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "项目相关信息", MessageBoxIconX.Error);
            }
        }
        #endregion
        #region txtsearchStr_KeyDown
        private void txtsearchStr_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space confirms through confirmBtn_Click with null arguments.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
            {
                confirmBtn_Click(null, null);
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (this.dgvList.CurrentRow != null && this.dgvList.CurrentRow.Index < this.dgvList.Rows.Count - 1)
                {                    
                    // The handler is detached while the current cell moves to the next row's
                    // zlxmjc cell, so the move does not run it, then reattached; on the last row
                    // nothing moves.
                    this.dgvList.SelectionChanged -= dgvList_SelectionChanged;
                    this.dgvList.CurrentCell = this.dgvList["zlxmjc", this.dgvList.CurrentRow.Index + 1];
                    this.dgvList.SelectionChanged += dgvList_SelectionChanged;
                }
            }
            else if (e.KeyCode == Keys.Up)
            {
                if (this.dgvList.CurrentRow != null && this.dgvList.CurrentRow.Index > 0)
                {
                    this.dgvList.SelectionChanged -= dgvList_SelectionChanged;
                    this.dgvList.CurrentCell = this.dgvList["zlxmjc", this.dgvList.CurrentRow.Index - 1];
                    this.dgvList.SelectionChanged += dgvList_SelectionChanged;
                }
            }
        }
        #endregion
        #region dgvList_KeyUp
        /// <summary>
        /// Releasing Up or Down on the list calls dgvList_SelectionChanged directly with null
        /// arguments.
        /// </summary>
        private void dgvList_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                dgvList_SelectionChanged(null, null);
            }
        }
        #endregion
    }
}
