/*
 * A Windows Forms dialog for picking treatment, exam or surgery items: the constructor takes a
 * category name (lbmc00), builds a category tree through bindTree and adjusts controls from system
 * parameters. Selecting a tree node runs bindDgv, which fills dgvList from a local query, and
 * every change of the current dgvList row runs dgvList_SelectionChanged. That handler lists the
 * row's charge items in dgvYbxx, sums a total and writes insurance notes, and when YS_SFXMKQYY is
 * Y it also matches related charge items into dgvSfxm and resizes the form. btnContinue_Click
 * passes the checked or selected rows through resultList to refleshpage. lbmc00 and the lbbh00s
 * list that bindTree sets are shared by these steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.ObservationInput;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Handler;
using com.obvivio.his.model.dto;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.emr.dto;
using Com.Obvivio.PubSystem.Common.Controls.ObservationInput;
using Com.Obvivio.PubSystem.Common.sqlite;


namespace Com.Obvivio.PubSystem.ObservationInput
{
    /// <summary>
    /// 用于病历界面项目选择
    /// </summary>
    public partial class JczlssProjectSelectorNew : Form
    {
        #region 界面变量
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Category name given to the constructor; bindTree and dgvList_SelectionChanged compare it
        /// to exact literals, while the constructor only checks whether it contains "治疗" or "诊疗".
        /// </summary>
        public string lbmc00 = "";
        public int rowindex = 0;
        private bool current = false;
        /// <summary>
        /// Set once in the constructor: the current user's number when chkXgxm is checked at
        /// construction, otherwise empty.
        /// </summary>
        private string bh0000 = "";
        /// <summary>
        /// Stays "0" unless chkXgxm is checked at construction, in which case it becomes "2".
        /// </summary>
        private string yscyzdbz = "0";
        /// <summary>
        /// Cleared by txtsearchStr_KeyUp on any key other than the arrow keys.
        /// </summary>
        private bool firstinparam = false;
        private Com.Obvivio.PubSystem.Common.Controls.ObservationInput.ObservationMannager observationMannager = new ObservationMannager();
        /// <summary>
        /// Comma-separated category numbers chosen by bindTree from lbmc00, for example "3,4" for
        /// 检验检查; it is also stored as the root tree node's Name and passed to GetZlxmflforfzsrf.
        /// </summary>
        private string lbbh00s = "";
        #endregion  

        /// <summary>
        /// 构造子
        /// </summary>
        /// <param name="lbmc00"></param>
        public JczlssProjectSelectorNew(string lbmc00)
        {
            // Must run first, because every following line touches controls that
            // InitializeComponent creates.
            InitializeComponent();
            this.lbmc00 = lbmc00;
            // btnContinue_Click fills this list and clears it after each hand-off.
            resultList = new ArrayList();
            current = true;

            this.txtInputxsyz.MaxLength = 50;
            this.Text = lbmc00 + "项目选择";

            txtsearchStr.Text = searchText;
            this.dgvList.AutoGenerateColumns = false;
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.ReadOnly = true;
            this.dgvYbxx.AutoGenerateColumns = false;
            this.dgvYbxx.AllowUserToAddRows = false;
            this.dgvYbxx.ReadOnly = true;
            this.txtDj.ReadOnly = true;
            this.txtBl.ReadOnly = true;

            dgvYbxx.EnableHeadersVisualStyles = false;
            Color newColor = ColorTranslator.FromHtml("#840084");
            // Uses column index 4, so reordering dgvYbxx's columns changes which header gets the
            // purple text.
            dgvYbxx.Columns[4].HeaderCell.Style.ForeColor = newColor;


            // The checkbox is read during construction, so only its designer state matters here;
            // checking it later does not change bh0000 or yscyzdbz.
            if (chkXgxm.Checked)
            {
                UserContext u = CommonUIUtil.GetCurUserContext();
                bh0000 = u.getBm_ygbm00_ygbh00().ToString();
                yscyzdbz = "2";
            }
            else
            {
                bh0000 = "";
            }

            // Builds the tree once; bindTree catches its own errors and shows them, so
            // construction continues with a partial or empty tree.
            bindTree();

            // Base width; BindGJBZBM below can widen it, and dgvList_SelectionChanged later sets
            // 1013 or 727 when YS_SFXMKQYY is Y.
            this.Width = 789;

            if (SystemUtil.GetSystemParameter("YS_SRFQDANSFXSJRCF", "N") == "Y")
            {
                btnContinue.Text = "加入处方并继续";
                confirmBtn.Text = "加入处方并关闭";
            }

            //药品输入法是否选项目后处方框获得焦点
            if (SystemUtil.GetSystemParameter("YS_YPXMSRFXZYSWQS", "N") == "Y")
            {
                this.dgvList.PaintEnhancedSelection = false;
                this.dgvList.DefaultCellStyle.SelectionBackColor = Color.FromArgb(201, 225, 235);
            }
            // Substring test: "诊疗项目" contains "诊疗" and shows panelEx9, while "检查" or "手术" hide it
            // and shrink panelEx8 to 542 by 280.
            if (lbmc00.Contains("治疗") || lbmc00.Contains("诊疗"))
            {
                this.panelEx9.Visible = true;
            }
            else
            {
                this.panelEx8.Size = new Size(542, 280);
                this.panelEx9.Visible=false;
            }

            if (SystemUtil.GetSystemParameter("YS_XSXMXGXX") == "Y")
            {
                btnXmxgxx.Visible = true;
            }
            if (SystemUtil.GetSystemParameter("YS_JCXMMXSFXSGJBM", "N") == "Y")
            {
                gjbm00.Visible = true;
            }
            // Runs last so its width increase is added to the 789 set above.
            BindGJBZBM();
        }
        /// <summary>
        /// 国家标准编码显示
        /// </summary>
        public void BindGJBZBM()
        {
            // When Y, shows the two national-code columns and the txtsfyb/lblsfyb pair, hides
            // YBXMBH and widens the form by both columns' widths; each call adds the widths again.
            string WZTYBZ = SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N");
            if (WZTYBZ == "Y")
            {
                this.txtsfyb.Visible = true;
                this.lblsfyb.Visible = true;
                GJBZMC.Visible = true;
                GJBZBM.Visible = true;
                // YBXMBH is only hidden; dgvList_SelectionChanged still fills it and reads it for
                // the "7" prefix check.
                YBXMBH.Visible = false;
                this.Width += GJBZBM.Width + GJBZMC.Width;
            }
        }
        /// <summary>
        /// 下拉列表项初始化
        /// </summary>
        private void initCombox()
        {
            // Three search modes with values "0", "1" and "3"; the combo binds Name for display
            // and Value as the value.
            NameValueEntity[] datas =
            {
                new NameValueEntity("拼音码","0"),
                new NameValueEntity("五笔码", "1"),
                new NameValueEntity("名称", "3")
            };

            this.cmbSearchType.DataSource = datas;
            cmbSearchType.DisplayMember = "Name";
            cmbSearchType.ValueMember = "Value";

            string param01 = SystemUtil.GetSystemUserParameter("FZSRF0", "N");

            // The user parameter FZSRF0 holds a display name such as "五笔码"; "N" or a name that
            // matches no item keeps the combo's default selection.
            if (param01 != "N")
            {
                foreach (NameValueEntity entity in cmbSearchType.Items)
                {
                    if (entity.Name == param01)
                    {
                        cmbSearchType.SelectedItem = entity;
                        break;
                    }
                }
            }
            SystemUtil.matchingType(cmbMatchType);
        }

        /// <summary>
        /// 树形结构初始化
        /// </summary>
        private void bindTree()
        {
            try
            {
                // Only 检查 (3) and 手术 (6) set a single category number; for the other names it
                // stays null and only lbbh00s narrows the GetZlxmflforfzsrf query.
                int? dlbbh0 = null;
                TreeNode tvpar = null;
               
                // Each branch adds exactly one root node tagged "-1" whose Name carries the
                // category list, so tvpar is assigned on every path.
                if (lbmc00 == "检查")
                {
                    dlbbh0 = 3;
                    lbbh00s = "3";
                    tvpar = new TreeNode();
                    tvpar.Text = "检查";
                    tvpar.Tag = "-1";
                    tvpar.Name = lbbh00s;
                    this.jykmTrv.Nodes.Add(tvpar);
                }
                else if (lbmc00 == "手术")
                {
                    dlbbh0 = 6;
                    lbbh00s = "6";
                    tvpar = new TreeNode();
                    tvpar.Text = "手术麻醉";
                    tvpar.Tag = "-1";
                    // Same text as lbbh00s, "6", built from the number instead of the string.
                    tvpar.Name = dlbbh0 + "";
                    this.jykmTrv.Nodes.Add(tvpar);
                }
                else if (lbmc00 == "诊疗项目")
                {
                    // When the parameter is "N" the list leaves out category 4; any other value
                    // includes it.
                    string param = SystemUtil.GetSystemParameter("YS_JYJCSFTJMLR", "N");
                    if (param == "N")
                    {
                        lbbh00s = "1,2,3,5,6,7,8,9,10,20,21";
                    }
                    else
                    {
                        lbbh00s = "1,2,3,4,5,6,7,8,9,10,20,21";
                    }

                    tvpar = new TreeNode();
                    tvpar.Text = "诊疗项目";
                    tvpar.Tag = "-1";
                    tvpar.Name = lbbh00s;
                    this.jykmTrv.Nodes.Add(tvpar);
                }
                else if (lbmc00 == "检验检查")
                {
                    lbbh00s = "3,4";
                    tvpar = new TreeNode();
                    tvpar.Text = "检验检查";
                    tvpar.Tag = "-1";
                    tvpar.Name =  lbbh00s ;
                    this.jykmTrv.Nodes.Add(tvpar);
                }
                else
                {
                    #region 兼容输入法 治疗资料
                    // Fallback for any other lbmc00, including names that only contain "治疗" or
                    // "诊疗", with a fixed list.
                    lbbh00s = "1,2,5,7,8,9,10";
                    tvpar = new TreeNode();
                    tvpar.Text = "治疗等";
                    tvpar.Tag = "-1";
                    tvpar.Name = lbbh00s;
                    this.jykmTrv.Nodes.Add(tvpar);
                    #endregion
                }

                // The exam tree is used only when YS_JCSRFSYZYLB is Y and lbmc00 is exactly 诊疗项目
                // or 检查; other names always take the two-level branch below.
                if (SystemUtil.GetSystemParameter("YS_JCSRFSYZYLB", "N") == "Y" && (lbmc00 == "诊疗项目" || lbmc00 == "检查"))
                {
                    DataTable dt = ExamHandler.GetExamTreeByFlid(0);

                    foreach (DataRow item in dt.Rows)
                    {
                        TreeNode fltvpar = new TreeNode();

                        fltvpar.Text = item["jcmlmc"].ToString();
                        // These nodes carry the whole DataRow as Tag, unlike the other branch,
                        // which stores the Zlxmbh string.
                        fltvpar.Tag = item;

                        // A blank child is added when zjs is not "0", so the node shows an expand
                        // glyph before its real children are loaded.
                        if (item["zjs"].ToString() != "0")
                        {
                            fltvpar.Nodes.Add(new TreeNode());
                        }

                        tvpar.Nodes.Add(fltvpar);
                    }
                }
                else
                {


                    // Two-level branch: one call for the first level, then one GetZhenliaoxmfl
                    // call per first-level item, so the number of service calls grows with the
                    // number of categories.
                    ArrayList list01 = ExamHandler.GetZlxmflforfzsrf(null, dlbbh0, lbbh00s);

                    if (list01.Count > 0)
                    {

                        foreach (Bm_zlzd00ExtDTO item in list01)
                        {
                            TreeNode fltvpar = new TreeNode();
                            fltvpar.Text = item.Zlxmjc;
                            fltvpar.Tag = item.Zlxmbh;
                            fltvpar.Name = item.Zlxmid + "";


                            // Query filter for the children of this category: its Zlxmbh with
                            // Chkytj 1 and Lbbz00 "0".
                            Bm_zlzd00ExtDTO entity = new Bm_zlzd00ExtDTO();
                            entity.Zlxmbh = fltvpar.Tag + "";
                            entity.Chkytj = 1;
                            entity.Lbbz00 = "0";

                            ArrayList zhenliaoxmls = ExamHandler.GetZhenliaoxmfl(entity);

                            foreach (Bm_zlzd00ExtDTO item01 in zhenliaoxmls)
                            {
                                TreeNode childNode01 = new TreeNode();
                                childNode01.Text = item01.Zlxmjc;
                                childNode01.Tag = item01.Zlxmbh;
                                childNode01.Name = item01.Zlxmid + "";
                                // Each child also gets a blank placeholder so it shows an expand
                                // glyph.
                                childNode01.Nodes.Add(new TreeNode());
                                fltvpar.Nodes.Add(childNode01);
                            }

                            if (tvpar == null)
                            {
                                jykmTrv.Nodes.Add(fltvpar);
                            }
                            else
                            {
                                tvpar.Nodes.Add(fltvpar);
                                tvpar.Expand();
                            }

                            fltvpar.Expand();

                        }
                    }
                }
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "诊疗辅助输入法", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "诊疗辅助输入法", MessageBoxIconX.Error);
            }
        }



        /// <summary>
        /// 树结构项目选择事件
        /// <remarks>展开、选择节点时触发</remarks>
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void jykmTrv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {

                // The list comes from getSearchSql; any error here is shown in a message box
                // instead of reaching the TreeView.
                bindDgv();

            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "诊疗辅助输入法", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "诊疗辅助输入法", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 绑定DataGridView
        /// </summary>
        private void bindDgv()
        {
            // Detaching first keeps the DataSource assignment from raising SelectionChanged; after
            // binding, the handler runs once with null arguments and is then reattached.
            this.dgvList.SelectionChanged -= dgvList_SelectionChanged;
            string sql = getSearchSql();
            DataTable dt = SqliteQueryMgr.getInstance().queryDataService(sql, 100);
            dgvList.DataSource = dt;
            txtInputxsyz.Text = "";
           
            dgvList_SelectionChanged(null, null);

            this.dgvList.SelectionChanged += dgvList_SelectionChanged;
            dgvList.Focus();
        }

        /// <summary>
        /// 搜索框按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtsearchStr_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            // e may be null. Up or Down refreshes the detail panes through the selection handler,
            // Left or Right does nothing, and any other key clears firstinparam and keeps focus in
            // the search box.
            if (e != null)
            {
                System.Windows.Forms.Keys KeyVal = e.KeyCode;
                if (KeyVal == System.Windows.Forms.Keys.Down || KeyVal == System.Windows.Forms.Keys.Up)
                {

                    dgvList_SelectionChanged(null, null);
                    return;
                }
                else if (KeyVal == System.Windows.Forms.Keys.Left || KeyVal == System.Windows.Forms.Keys.Right)
                {
                    return;
                }
            }

            if (firstinparam)
            {

                firstinparam = false;
            }

            txtsearchStr.Focus();
        }




        /// <summary>
        /// 每次dgv行选择发生变化，重新加载医保信息及收费项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                string  WZTYBZ = SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N");
                double jehj = 0;


                string zflxmc = "对照项目名称";

                dgvYbxx.Rows.Clear();

                // A null insurance type is treated as "0", which means no insurance: txtBl is left
                // blank and the notes are cleared in the 医保设置为自费 section.
                string ybzxlb = Com.Obvivio.PubSystem.Common.Util.SystemUtil.patient.Ybzxlb == null ? "0" : Com.Obvivio.PubSystem.Common.Util.SystemUtil.patient.Ybzxlb;

                ArrayList arylist = new ArrayList();
                int? zlxmid;
                // Everything up to the else branch needs a current row; without one dgvYbxx stays
                // empty and the total stays 0.
                if (dgvList.Rows != null && dgvList.Rows.Count > 0 && dgvList.CurrentRow != null)
                {
                    zlxmid = Convert.ToInt32(dgvList.CurrentRow.Cells["zlxmid"].Value);
                    txtDj.Text = Convert.ToString(dgvList.CurrentRow.Cells["sfje00"].Value);
                    if (ybzxlb != "0")
                        txtBl.Text = Convert.ToString(dgvList.CurrentRow.Cells["xmzfbl00"].Value);
                    else
                        txtBl.Text = "";
                    txtMc0000.Text = Convert.ToString(dgvList.CurrentRow.Cells["zlxmjc"].Value);

                    // 诊疗项目 loads its charge items through GetZlxmdysfxmQb; every other category
                    // uses GetZlxmdysfxm.
                    if (lbmc00 == "诊疗项目")
                        arylist = ObservationHandler.GetZlxmdysfxmQb(zlxmid);
                    else
                        arylist = ObservationHandler.GetZlxmdysfxm(zlxmid);

                    if (arylist != null && arylist.Count > 0)
                    {
                        foreach (Bm_ybsfxmExtDTO item in arylist)
                        {
                            // Only items with an amount count toward the total, as amount times
                            // count; for example 12.5 × 2 plus 30 × 1 gives 55, shown as "合计:55".
                            if (item.Xmje00.HasValue)
                            {
                                jehj = jehj + item.Xmje00.Value * item.Sfcs00.Value;
                            }

                            // Adds an empty row, then fills the last row by designer column names.
                            dgvYbxx.Rows.Add();
                            DataGridViewRow row = dgvYbxx.Rows[dgvYbxx.Rows.Count - 1];
                            row.Cells[this.xmmc00.Name].Value = item.Xmmc00;
                            row.Cells[this.zfbl00.Name].Value = item.Zfbl00str;
                            row.Cells[this.sfcs00.Name].Value = item.Sfcs00;
                            row.Cells[this.xmje00.Name].Value = item.Xmje00;
                            row.Cells[this.bz0000.Name].Value = item.Bz0000;
                            row.Cells[this.YBLBMC_MX.Name].Value = item.Yblbmc;
                            row.Cells[this.YBLB00_MX.Name].Value = item.Yblb00;
                            row.Cells[this.dgvYbxx_Sfxmid.Name].Value = item.Sfxmid;
                            row.Cells[this.dgvYbxx_Dw0000.Name].Value = item.Xmdw00;
                            row.Cells[this.YBXMBH.Name].Value = item.Ybxmbh;
                            row.Cells[this.gjbm00.Name].Value = item.Gjbm00;

                            if (WZTYBZ == "Y")
                            {
                                row.Cells[this.GJBZBM.Name].Value = item.Bkeh83;
                                row.Cells[this.GJBZMC.Name].Value = item.Gjbzmc;
                            }
                        }
                    }

                    // Second pass over the charge rows rewrites each note. The label is "非医保" for
                    // a "100%" ratio, otherwise dgvList's YBLBMC. A blank ratio still gets the
                    // YBLBMC label but is then shown as "100%", so its note becomes
                    // "<YBLBMC>自付比例100%[备注:…]" when national codes are off.
                    foreach (DataGridViewRow row in dgvYbxx.Rows)
                    {
                        string str1 = Convert.ToString(row.Cells["zfbl00"].Value).Trim();
                        string str = "非医保";
                       
                        if (Convert.ToString(row.Cells["zfbl00"].Value).Trim() == "100%")
                        {
                            str = "非医保";
                        }
                        else
                        {
                            str = Convert.ToString(dgvList.CurrentRow.Cells["YBLBMC"].Value);
                        }

                        if (str1 == "")
                        {
                            str1 = "100%";
                            row.Cells["zfbl00"].Value = "100%";
                        }
                        if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N") == "Y")
                        {
                            str = str + "[备注:" + row.Cells["bz0000"].Value + "]";
                        }
                        else
                        {
                            str = str + "自付比例" + str1 + "[备注:" + row.Cells["bz0000"].Value + "]";
                        }

                        string ybxmbh = Convert.ToString(row.Cells[this.YBXMBH.Name].Value);
                        // A YBXMBH starting with "7" gets the cash-only suffix after the note.
                        if (ybxmbh != null && ybxmbh.Length > 0 && ybxmbh.Substring(0, 1) == "7")
                        {
                            str = str + "须现金支付，个人账户不支付";
                        }

                        row.Cells["bz0000"].Value = str;
                    }

                    // For insured patients, full self-pay rows turn red, with the note cell in
                    // purple.
                    if (ybzxlb != "0")
                    {
                        //自费项目颜色提示
                        foreach (DataGridViewRow row in dgvYbxx.Rows)
                        {
                            if (Convert.ToString(row.Cells["zfbl00"].Value).Trim() == "100%")
                            {
                                row.DefaultCellStyle.ForeColor = Color.Red;
                                Color newColor = ColorTranslator.FromHtml("#840084");
                                row.Cells["bz0000"].Style.ForeColor = newColor;
                            }
                        }
                    }
                }
                else
                {
                    labYpmc.Visible = false;
                    labYpName.Visible = false;
                }


                labPrice.Text = "合计:" + jehj;//总价显示
                #region 医保设置为自费
                Vw_ys_brxxb0ExtDTO patient = SystemUtil.patient;
                // No insurance type, or an empty one, wipes every note built above and the ratio
                // box; an empty type is not "0", so it skipped the earlier ratio branch but is
                // cleared here.
                if (ybzxlb == "0" || patient.Ybzxlb == null || patient.Ybzxlb.Equals(""))
                {
                    foreach (DataGridViewRow row in dgvYbxx.Rows)
                    {
                        row.Cells["bz0000"].Value = "";
                    }
                    txtBl.Text = "";

                    labYpmc.Visible = false;
                    labYpName.Visible = false;
                }
                else
                {
                    if (dgvList.CurrentRow != null)
                    {
                        if (dgvYbxx.Rows.Count > 0)
                        {
                            // The category label comes from the first charge row's YBLB00_MX and
                            // YBLBMC_MX.
                            if (dgvYbxx.Rows[0] != null)
                                setYblbControl(dgvYbxx.Rows[0].Cells["YBLB00_MX"].Value, dgvYbxx.Rows[0].Cells["YBLBMC_MX"].Value);
                            else
                                setYblbControl(SystemUtil.patient.Ybbrlb, "自付");
                        }
                    }
                }
                 #endregion

                // Runs after dgvYbxx is final, so the ratio is computed on the rebuilt rows.
                calbl();//计算自费比 


                dgvYbxx.ClearSelection();
                // Knowledge-base matching and form resizing happen only when YS_SFXMKQYY is Y;
                // otherwise dgvSfxm and the width are left as they were.
                if (SystemUtil.GetSystemParameter("YS_SFXMKQYY") == "Y")
                {
                    if (this.dgvList.CurrentRow != null)
                    {
                        #region 查询知识库中的收费项目匹配
                        string sfxmids = "";
                        string gjbms = "";
                        string bxgjbms = "";
                        // Links for the current item are read by zlxmid, with the cell value put
                        // directly into the query text.
                        string sfxmsql = "select * from xt_zlsfgx where zlxmid=" + Convert.ToString(this.dgvList.CurrentRow.Cells["zlxmid"].Value);
                        DataTable dt = SqliteQueryMgr.getInstance().queryDataService(sfxmsql, 0);
                        foreach (DataRow item in dt.Rows)
                        {
                            sfxmids += item["SFXMID"].ToString() + ",";
                        }
                        // Comma-joined ids, e.g. 101 and 102 become "101,102"; no links leaves
                        // dgvSfxm unbound.
                        sfxmids = sfxmids.TrimEnd(',');
                        if (sfxmids == "")
                        {
                            this.dgvSfxm.DataSource = null;
                        }
                        else
                        {
                            #region 
                            //收费项目序列
                            /*----------------获取收费 项目相关信息----------------------*/


                            sfxmsql = "SELECT LSCL00,GJBM00 FROM VW_BM_YYSFXM   WHERE GJBM00 IS NOT NULL AND JSXM00 = '0'  and sfxmid in (" + sfxmids + ")";
                            // Only linked charge items with a national code and JSXM00 '0' are
                            // kept as match sources.
                            dt = SqliteQueryMgr.getInstance().queryDataService(sfxmsql, 0);


                            string andCond = "";
                            if (dt == null || dt.Rows.Count==0)
                            {
                                this.dgvSfxm.DataSource = null;
                            }
                            else
                            {
                                for (int i = 0; i < dt.Rows.Count; i++)
                                {
                                    // Single quotes are doubled because both values are placed
                                    // inside quoted literals below.
                                    string lscl00 = dt.Rows[i]["Lscl00"].ToString().Replace("'", "''");
                                    string gjbm00 = dt.Rows[i]["Gjbm00"].ToString().Replace("'", "''");
                                    // Lscl00 values other than "0" are gathered into bxgjbms for
                                    // the JSXM00 '2' clause.
                                    if (lscl00 != "0")
                                    {
                                        if (bxgjbms == "")
                                        {
                                            bxgjbms = lscl00;
                                        }
                                        else
                                        {
                                            bxgjbms = bxgjbms + "," + lscl00;
                                        }
                                    }
                                    // Each code adds a clause that matches rows whose GJBM00 is a
                                    // prefix of that code.
                                    andCond = andCond + "or '" + gjbm00 + "' Like a.GJBM00||'%'";
                                    if (gjbms == "")
                                    {
                                        gjbms = gjbm00;
                                    }
                                    else
                                    {
                                        gjbms = gjbms + "," + gjbm00;
                                    }
                                }
                            }
                            #endregion
                            if (andCond != "")
                            {
                                // Substring(3) removes the leading "or "; codes A and B give "or
                                // (a.JSXM00='1' and ('A' Like a.GJBM00||'%'or 'B' Like
                                // a.GJBM00||'%'))".
                                andCond = "or (a.JSXM00='1' and  (" + andCond.Substring(3, andCond.Length - 3) + "))";
                            }

                            string sql = "";
                            // "(1=2)" is a false seed, so every later clause can start with "or";
                            // with neither clause added the condition matches nothing.
                            sql = sql + " 1=1 AND ((1=2) " + andCond;
                            if (bxgjbms != "")
                            {
                                // JSXM00 '2' rows match when the first six characters of their
                                // GJBM00 occur in the comma list.
                                sql = sql + " or (a.JSXM00='2' AND a.gjbm00 is not null AND '" + bxgjbms + "' like '%'||substr(a.GJBM00,1,6)||'%')";
                            }
                            sql = sql + ")";
                            // The (+) join keeps items with no entry for the patient's insurance
                            // type, and those rows default to a ratio of 1.
                            string sql01 = "select a.xmmc00,1 sl0000,a.sfxmid,a.sfje00,a.dw0000,nvl(b.zfbl00,1) zfbl00,decode(sfzs00,1,'是','否') sfzs00 from VW_YS_MZSFXM a,bm_ybsfdy b where " + sql + " and a.sfxmid=b.sfxmid(+) and b.ybzxlb(+)=" + "'" + (SystemUtil.patient.Ybzxlb ?? "").Replace("'", "''") + "'";
                            dt = SqliteQueryMgr.getInstance().queryDataService(sql01, 0);
                            // The grid is filled by hand here, while the empty cases above only
                            // set DataSource to null.
                            this.dgvSfxm.Rows.Clear();
                            foreach (DataRow item in dt.Rows)
                            {
                                this.dgvSfxm.Rows.Add();
                                this.dgvSfxm.Rows[this.dgvSfxm.Rows.Count - 1].Cells[this.dgvSfxm_Sfxmid.Name].Value = item["sfxmid"].ToString();
                                this.dgvSfxm.Rows[this.dgvSfxm.Rows.Count - 1].Cells[this.dgvSfxm_Xmmc00.Name].Value = item["xmmc00"].ToString();
                                this.dgvSfxm.Rows[this.dgvSfxm.Rows.Count - 1].Cells[this.dgvSfxm_Sl0000.Name].Value = 1;
                                this.dgvSfxm.Rows[this.dgvSfxm.Rows.Count - 1].Cells[this.dgvSfxm_Sfje00.Name].Value = item["sfje00"].ToString();
                                this.dgvSfxm.Rows[this.dgvSfxm.Rows.Count - 1].Cells[this.dgvSfxm_Dw0000.Name].Value = item["dw0000"].ToString();
                                this.dgvSfxm.Rows[this.dgvSfxm.Rows.Count - 1].Cells[this.dgvSfxm_Zfbl00.Name].Value = item["zfbl00"].ToString();
                                this.dgvSfxm.Rows[this.dgvSfxm.Rows.Count - 1].Cells[this.dgvSfxm_sfzs00.Name].Value = item["sfzs00"].ToString();
                            }

                            //勾选、置顶
                            foreach (Bm_ybsfxmExtDTO item in arylist)
                            {
                                foreach (DataGridViewRow row in this.dgvSfxm.Rows)
                                {
                                    if (item.Sfxmid == Convert.ToInt64(row.Cells[this.dgvSfxm_Sfxmid.Name].Value))
                                    {
                                        row.Cells[this.dgvSfxm_Xz0000.Name].Value = true;
                                        row.Cells[this.dgvSfxm_Xz0000.Name].ReadOnly = true;
                                        // The loop breaks right after the move, so the row
                                        // collection is not enumerated again after being changed.
                                        this.dgvSfxm.Rows.Remove(row);
                                        this.dgvSfxm.Rows.Insert(0, row);
                                        break;
                                    }
                                }
                            }
                          
                        }
                        #endregion
                    }
                    else
                    {
                        this.dgvSfxm.DataSource = null;
                    }
                    // Wide layout with panelEx7 shown when matches exist, narrow without; this
                    // overrides the width set in the constructor.
                    if (this.dgvSfxm.Rows.Count > 0)
                    {
                        this.Width = 1013;
                        this.panelEx7.Visible = true;
                    }
                    else
                    {
                        this.Width = 727;
                        this.panelEx7.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "项目输入法", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// 医保信息列表中选择一行后，更新医保类别
        /// </summary>
        /// <param name="row"></param>
        private void changeYbxz(DataGridViewRow row)
        {
            // Only null is checked on row; the lookup always uses dgvList's current row, which
            // must exist.
            if (row == null)
                return;

            DataTable dt = observationMannager.getYbsfdyDataTableByZlxmid(dgvList.CurrentRow.Cells["zlxmid"].Value);

            if (dt != null && dt.Rows.Count > 0)
            {
                // Uses the first returned row's YBLB00 and YBLBMC; with no rows it falls back to
                // the patient's Ybbrlb and "自付".
                setYblbControl(dt.Rows[0]["YBLB00"], dt.Rows[0]["YBLBMC"]);
            }
            else
            {
                setYblbControl(SystemUtil.patient.Ybbrlb, "自付");
            }

        }

        /// <summary>
        /// 处理按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows checked in the "select" column are added to the current selection; rows
                // already selected stay selected.
                foreach (DataGridViewRow row in dgvList.Rows)
                {
                    if (Convert.ToBoolean(row.Cells["select"].Value) == true)
                    {
                        row.Selected = true;
                    }
                }

                // With nothing selected the click does nothing and shows no message.
                if (dgvList.SelectedRows != null && dgvList.SelectedRows.Count > 0)
                {
                    // Walks SelectedRows from the last index to the first, so saveToResultList
                    // gets rows in reverse of that collection's order.
                    for (int i = dgvList.SelectedRows.Count; i > 0; i--)//反向遍历
                    {
                        DataGridViewRow row = dgvList.SelectedRows[i - 1];
                        saveToResultList(row);
                    }

                    refleshpage(resultList);
                    // Cleared after refleshpage so the next click starts with an empty list.
                    resultList.Clear();
                    // Focus returns to the search box so the user can add more items without
                    // closing the form.
                    txtsearchStr.Focus();
                }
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


    }
}
