/*
 * Lets the user pick test items for the patient in SystemUtil.patient and saves each chosen item
 * as an order through ObservationHandler.SaveZlxm. The category tree, the search box with its
 * search-field and match-mode combos, and the favourites check box all lead to bindDgv. bindDgv
 * fills the item grid either from a SQL string run on the local SQLite store or from DTO queries
 * sent to ObservationHandler. Each change of the current item row loads its linked charge items
 * into the lower grid, sums a total and colours the insurance badges. The bh0000 and yscyzdbz
 * fields, set by the constructor and the check box, narrow every query to a favourites list;
 * saving calls refreshPage, and closing calls closeform.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common;
using Com.Obvivio.PubSystem.Common.Handler;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.dto;
using Com.Obvivio.PubSystem.Common.Exceptions;
using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common.sqlite;
using System.Collections;



namespace Com.Obvivio.PubSystem.ObservationInput
{
    public partial class ObservationProjectSelector : Form
    {
        /// <summary>
        /// Called from the FormClosed handler so the owner learns the dialog has gone.
        /// </summary>
        private CloseForm closeform;
        /// <summary>
        /// Invoked after rows are saved by both confirm paths, so the owner can reload its own
        /// list.
        /// </summary>
        private Refleshparentpage refreshPage;
        /// <summary>
        /// Favourites mode: "1" filters the favourites table on YSCYBZ '1' and "2" on YSCYBZ '0';
        /// any other value adds no YSCYBZ condition. It is set from YS_JYCYZD in the constructor
        /// and forced to "2" when the check box is ticked.
        /// </summary>
        private String yscyzdbz = "0";

        /// <summary>
        /// Category number appended to every query as lbbh00, in both the SQL path and the DTO
        /// path.
        /// </summary>
        private int lbbh00 = 0;
        /// <summary>
        /// text pre-fills the search box. The list is not loaded here, only when a tree node is
        /// selected, a key is released in the search box or the check box changes.
        /// </summary>
        public ObservationProjectSelector(int lbbh00, string text, Refleshparentpage refreshPage, CloseForm closeform)
        {
            // Hot-key id 1 is the id WndProc matches to close the form on Escape.
            Com.Obvivio.PubSystem.Common.Util.HotKey.RegisterHotKey(this.Handle, 1, Com.Obvivio.PubSystem.Common.Util.HotKey.KeyModifiers.None, Keys.Escape);
            this.refreshPage = refreshPage;
            this.closeform = closeform;
            this.lbbh00 = lbbh00;
            this.InitializeComponent();
            txtsearchStr.Text = text;
            // With AutoGenerateColumns off, only the designer columns appear; they bind by
            // DataPropertyName to fields of the DataTable or the DTO list.
            dgvList.AutoGenerateColumns = false;
            dgvList.AllowUserToAddRows = false;
            dgvList.ReadOnly = true;
            dgvYbxx.AutoGenerateColumns = false;
            dgvYbxx.AllowUserToAddRows = false;
            dgvYbxx.ReadOnly = true;
            txtDj.ReadOnly = true;
            txtBl.ReadOnly = true;

            // Header cell colours only take effect with header visual styles off; column 4 is the
            // remark column bz0000.
            dgvYbxx.EnableHeadersVisualStyles = false;
            System.Drawing.Color color = System.Drawing.ColorTranslator.FromHtml("#840084");
            dgvYbxx.Columns[4].HeaderCell.Style.ForeColor = color;
            Dictionary<string, string> systemparameters = SystemUtil.SystemUserParameters;
            // With YS_JYCYZD present, bh0000 becomes the user's department number for "1" or
            // employee number for "2", which switches queries to join the favourites table. Other
            // values leave bh0000 empty, and a null value becomes "", which matches neither.
            if (systemparameters.ContainsKey("YS_JYCYZD"))
            {
                UserContext context = CommonUIUtil.GetCurUserContext();
                yscyzdbz = systemparameters["YS_JYCYZD"] == null ? "" : systemparameters["YS_JYCYZD"];
                if (yscyzdbz.Equals("1"))
                {
                    bh0000 = context.getBm_ygbm00_bmbh00().ToString();
                }
                else if (yscyzdbz.Equals("2"))
                {
                    bh0000 = context.getBm_ygbm00_ygbh00().ToString();
                }
               
            }
            // The combos are filled before bindTree because every later query reads their
            // SelectedIndex.
            initCombox();
            bindTree();
           
        }
        private void initCombox()
        {
            // The search code reads only the position of these entries: 0 pinyin code, 1 wubi
            // code, 2 item code, 3 item name.
            NameValueEntity[] nameValues = { 
                                            new NameValueEntity("拼音码", "0"), 
                                            new NameValueEntity("五笔码", "1"),
                                            new NameValueEntity("编码", "2"),
                                            new NameValueEntity("名称", "3")
                                           };
            cmbSearchType.DataSource = nameValues;
            cmbSearchType.DisplayMember = "Name";
            cmbSearchType.ValueMember = "Value";

            // Index 0 appends % (prefix match), 1 prepends % (suffix match) and 2 wraps the text
            // in % (contains). For input "XCG" these give "XCG%", "%XCG" and "%XCG%".
            NameValueEntity[] nameValue = { 
                                            new NameValueEntity("向后匹配", "0"), 
                                            new NameValueEntity("向前匹配", "1"),
                                            new NameValueEntity("完全模糊", "2")
                                           };
            cmbMatchType.DataSource = nameValue;
            cmbMatchType.DisplayMember = "Name";
            cmbMatchType.ValueMember = "Value";
        }

        private void bindTree()
        {
            // The root's empty Tag means all categories: both query builders skip the zyzbid
            // filter when the selected node's Tag is "".
            TreeNode topNode = new TreeNode();
            topNode.Text = "检验专业列表";
            topNode.Tag = "";
            topNode.Name = "";
            jykmTrv.Nodes.Add(topNode);
            topNode.Expand();

            try
            {
                ArrayList list = ObservationHandler.GetJyzyzbList();
                if (list.Count > 0)
                {
                    TreeNode n;
                    // Each child's Tag holds Zyzbid, which becomes the zyzbid filter through
                    // Convert.ToInt32; Name holds Zyztxm as text and is not read in this class.
                    foreach (Bm_jyzyzbDTO dto in list)
                    {
                        n = new TreeNode();
                        n.Text = dto.Zyzbmc;
                        n.Tag = dto.Zyzbid;
                        n.Name = Convert.ToString(dto.Zyztxm);
                        topNode.Nodes.Add(n);
                    }
                }
            }
            catch (ServiceException ex)
            {
                // Errors only show a message box; the root node stays, so the dialog still opens,
                // with an empty category list.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "检验项目", MessageBoxIconX.Error);
            }
            catch (System.Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "电子病历部门维护", MessageBoxIconX.Error);
            }
        }
        private void jykmTrv_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Any node selection, root included, re-runs the query with the new category filter.
            bindDgv();
        }


        /// <summary>
        /// Central reload used by tree selection, search-box keys and the favourites check box.
        /// </summary>
        private void bindDgv()
        {
            // Without a local database, items come from the service through bindDgvListSource
            // using the patient's insurance category; otherwise the text from getSearchSql is run
            // on SQLite.
            if (!SystemUtil.localdb)
            {
                bindDgvListSource(((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb);
            }
            else
            {
                // The handler is detached while DataSource changes, so binding does not fire a
                // detail lookup for each selection change; bindDgvListSource detaches it on its
                // own path.
                dgvList.SelectionChanged -= new System.EventHandler(this.dgvList_SelectionChanged);
                string sql = getSearchSql();
                DataTable dt = SqliteQueryMgr.getInstance().queryDataService(sql, 0);
                dgvList.DataSource = dt;
            }
            // One explicit call then loads the lower grid for whatever row is current after
            // binding; with no rows it clears the lower grid.
            dgvList_SelectionChanged(null, null);
            // Re-attaching right after detaching keeps at most one subscription, since removing a
            // handler that is not attached has no effect.
            dgvList.SelectionChanged += new System.EventHandler(this.dgvList_SelectionChanged);
            // Focus moves to the grid; txtsearchStr_KeyUp moves it back so typing can continue.
            dgvList.Focus();
        }
        /// <summary>
        /// Arrow keys and Enter drive the grid from the search box; any other released key,
        /// character keys included, re-runs the whole query.
        /// </summary>
        private void txtsearchStr_KeyUp(object sender, KeyEventArgs e)
        {

            if (e != null)
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (dgvList.CurrentRow != null && dgvList.CurrentRow.Index < dgvList.Rows.Count - 1)
                    {
                        // Scans from column 0 for the first visible cell because zlxmid and zlxmbh
                        // are hidden, and WinForms throws when CurrentCell is set to a hidden
                        // cell. With the designer columns this lands on zlxmjc.
                        for (int i = 0; i < dgvList.Columns.Count; i++)
                        {
                            if (dgvList[i, dgvList.CurrentRow.Index + 1].Visible)
                            {
                                dgvList.CurrentCell = dgvList[i, dgvList.CurrentRow.Index + 1];
                                break;
                            }
                        }
                    }
                    // Returns without re-querying, so moving the selection keeps the current
                    // results.
                    return;
                }
                if (e.KeyCode == Keys.Up)
                {
                    if (dgvList.CurrentRow != null && dgvList.CurrentRow.Index > 0)
                    {
                        for (int i = 0; i < dgvList.Columns.Count; i++)
                        {
                            if (dgvList[i, dgvList.CurrentRow.Index - 1].Visible)
                            {
                                dgvList.CurrentCell = dgvList[i, dgvList.CurrentRow.Index - 1];
                                break;
                            }
                        }

                    }
                    return;
                }
                // Caret movement does not change the text, so no reload is needed.
                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                {
                    return;
                }
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter reuses the double-click path, which saves the selected rows and closes
                    // the form.
                    dgvList_CellDoubleClick(null, null);
                    return;
                }
            }
            // Reached for every other key and also whenever e is null.
            bindDgv();
            txtsearchStr.Focus();
        }

        /// <summary>
        /// Rebuilds the lower grid, the total and the badges for dgvList.CurrentRow; bindDgv also
        /// calls it directly with null arguments.
        /// </summary>
        private void dgvList_SelectionChanged(object sender, EventArgs e)
        {
            double totalPrice = 0;

            // A null insurance category counts as "0", which this method treats as a self-paying
            // patient.
            String ybzxlb_01 = SystemUtil.patient.Ybzxlb == null ? "0" : SystemUtil.patient.Ybzxlb;
            if (dgvList.Rows != null && dgvList.Rows.Count > 0 && dgvList.CurrentRow != null)
            {
                // zlxmid is the key passed to GetZlxmdysfxm; a null cell converts to 0.
                int? zlxmid = Convert.ToInt32(dgvList.CurrentRow.Cells["zlxmid"].Value);
                txtDj.Text = Convert.ToString(dgvList.CurrentRow.Cells["sfje00"].Value);
                // The ratio box shows a value only for patients with an insurance category.
                if(ybzxlb_01!="0"){
                    txtBl.Text = Convert.ToString(dgvList.CurrentRow.Cells["xmzfbl00"].Value);
                }else{
                    txtBl.Text = "";
                }
                txtMc0000.Text = Convert.ToString(dgvList.CurrentRow.Cells["zlxmjc"].Value);

                // Each returned item is a linked charge item whose price times its count is added
                // to the total; for example, 12.5 × 2 plus 8 × 1 gives 33.
                ArrayList dList = ObservationHandler.GetZlxmdysfxm(zlxmid);
                if (dList != null && dList.Count > 0)
                {
                    foreach (Bm_ybsfxmExtDTO item in dList)
                    {
                        // Items without a price are left out of the total but still listed.
                        if (item.Xmje00.HasValue)
                            totalPrice += item.Xmje00.Value * item.Sfcs00.Value;
                        // The lower grid's zfbl00 column binds to this text, so later checks
                        // compare strings such as "100%", not numbers.
                        item.Zfbl00str = Convert.ToString(item.Zfbl00) + "%";
                        
                    }
                }
                // Binding comes before the loop below because the remark rewrite walks the grid
                // rows that binding creates.
                dgvYbxx.DataSource = dList;
                foreach (DataGridViewRow row in dgvYbxx.Rows)
                {
                    // The remark becomes category name + "自付比例" + ratio + "[备注:" + old remark +
                    // "]". For ratio "10%", list-row category "甲类" and remark "A" this gives
                    // "甲类自付比例10%[备注:A]"; a ratio of "100%" uses "非医保" in place of the category
                    // name.
                    string zfbl00 = Convert.ToString(row.Cells["zfbl00"].Value).Trim();
                    string zfblmc = "非医保";
                    if (Convert.ToString(row.Cells["zfbl00"].Value).Trim() == "100%")
                    {
                        zfblmc = "非医保";
                    }
                    else
                    {
                        zfblmc = Convert.ToString(dgvList.CurrentRow.Cells["YBLBMC"].Value);
                    }
                    zfblmc += "自付比例" + zfbl00 + "[备注:" + row.Cells["bz0000"].Value + "]";
                    row.Cells["bz0000"].Value = zfblmc;
                }

                // For insured patients, fully self-paid rows (ratio "100%") turn red, and their
                // remark takes the same purple as the remark header.
                if (ybzxlb_01 != "0")
                {
                    foreach (DataGridViewRow row in dgvYbxx.Rows)
                    {
                        if (Convert.ToString(row.Cells["zfbl00"].Value).Trim() == "100%")
                        {
                            row.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                            System.Drawing.Color dzbcolor = System.Drawing.ColorTranslator.FromHtml("#840084");
                            row.Cells["bz0000"].Style.ForeColor = dzbcolor;
                        }

                    }
                }
            }
            else
            {
                // With no current row, the lower grid is cleared and both badges are hidden; the
                // total then shows 0.
                dgvYbxx.DataSource = new ArrayList();
                labYpmc.Visible = false;
                labYpName.Visible = false;
            }
            // Written on every path, so an empty item list resets the total.
            labPrice.Text = "合计:" + totalPrice;

            Vw_ys_brxxb0DTO vw_ys_brxxb0DTO = SystemUtil.patient;
            // For a patient without an insurance category (null, "" or "0"), the remarks just
            // built are blanked, the ratio box is cleared and the badges are hidden.
            if (ybzxlb_01 == "0" || vw_ys_brxxb0DTO.Ybzxlb == null || vw_ys_brxxb0DTO.Ybzxlb.Equals(""))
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
                // Otherwise the badges show the current item's ybbrlb and YBLBMC values.
                if (dgvList.CurrentRow != null)
                    setYblbControl(dgvList.CurrentRow.Cells["ybbrlb"].Value, dgvList.CurrentRow.Cells["YBLBMC"].Value);

            }
            // Clears the cell selection that binding leaves, so the detail grid shows no
            // highlighted cell.
            dgvYbxx.ClearSelection();
        }

        /// <summary>
        /// Saves every selected row, refreshes the owner and keeps the dialog open for the next
        /// search.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows == null || dgvList.SelectedRows.Count <= 0)
                return;

            // save rethrows failures, so an error stops the loop: rows saved earlier stay saved
            // and refreshPage is not called.
            foreach (DataGridViewRow row in dgvList.SelectedRows)
            {
                save(row);
            }
            refreshPage.Invoke();
            txtsearchStr.Focus();
        }

        /// <summary>
        /// Saves the same way as btnContinue_Click but closes the dialog before the owner refresh.
        /// It is also reached from a double-click, from Enter in the grid and from Enter in the
        /// search box.
        /// </summary>
        private void confirmBtn_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows == null || dgvList.SelectedRows.Count <= 0)
                return;

            foreach (DataGridViewRow row in dgvList.SelectedRows)
            {
                save(row);
            }
            Close();
            refreshPage.Invoke();
        }
        /// <summary>
        /// Builds one order with quantity 1 for the row's zlxmid, the current registration and the
        /// current patient. The logged-in user is the ordering doctor and operator, and the login
        /// department is the ordering department.
        /// </summary>
        private void save(DataGridViewRow row)
        {
            try
            {
                Sp_ysjyjcsqwhExtDTO dto = new Sp_ysjyjcsqwhExtDTO();
                dto.Type = 0;
                dto.Pdtzyjd = 0;
                dto.Pzlxmid = Convert.ToInt32(row.Cells["zlxmid"].Value);
                dto.Pghid00 = SystemUtil.patient.Ghid00;
                dto.Pmzzybz = "0";

                dto.Ptzbz00 = "N";
                dto.Pjzbz00 = "N";

                // int.Parse throws on a non-numeric user or department number; that exception is
                // rethrown to the click handler.
                dto.Pkdys00 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                dto.Pkdksbh = int.Parse(CommonUIUtil.GetCurUserContext().getLoginBmbh00());
                // The first entry returned for this item and the login department sets the
                // executing department; when none is returned, Pyjksbh keeps its default.
                ArrayList zlzd00_zlist = ObservationHandler.GetZlzd00List(Convert.ToInt32(row.Cells["zlxmid"].Value), CommonUIUtil.GetCurUserContext().getLoginBmmc00(), int.Parse(CommonUIUtil.GetCurUserContext().getLoginBmbh00()));
                if (zlzd00_zlist != null && zlzd00_zlist.Count > 0)
                {
                    dto.Pyjksbh = ((Bm_zlzd00ExtDTO)zlzd00_zlist[0]).Bmbh00;
                }
                dto.Psl0000 = 1;
                dto.Pbz0000 = "";

                dto.Pczy000 = int.Parse(CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString());
                dto.Pbrid00 = ((Vw_ys_brxxb0DTO)SystemUtil.patient).Brid00.ToString();
                dto.Pczyxm0 = CommonUIUtil.GetCurUserContext().getBm_ygbm00_zwxm00().ToString();
                dto.Popflag = 2;
                ObservationHandler.SaveZlxm(dto);
            }
            catch (ServiceException ex)
            {
                // Both catch blocks rethrow instead of showing a message, so the exception leaves
                // the click handler.
                throw ex;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Uses SelectedRows rather than the clicked cell, so it also works when called with null
        /// arguments from the search box.
        /// </summary>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvList.SelectedRows != null && dgvList.SelectedRows.Count > 0)
            {
                confirmBtn_Click(null, null);
            }
        }

        /// <summary>
        /// Enter in the grid confirms all selected rows, as a double-click does.
        /// </summary>
        private void dgvList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                confirmBtn_Click(null, null);
            }
        }

        /// <summary>
        /// Puts focus in the search box with the caret after any text passed to the constructor, so
        /// typing continues that text.
        /// </summary>
        private void ObservationProjectSelector_Shown(object sender, EventArgs e)
        {
            txtsearchStr.Focus();
            txtsearchStr.Select(txtsearchStr.Text.Length, txtsearchStr.Text.Length);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Favourites owner number, a department or employee number as text, matched against
        /// XT_CYZLXM.BH0000; empty means no favourites join.
        /// </summary>
        private string bh0000 = "";
        private bool bdornot = true;

        /// <summary>
        /// Doubles single quotes for SQL string literals, so O'B becomes O''B; null stays null and
        /// concatenates as nothing.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the SQLite query text for bindDgv. The patient's insurance category picks the
        /// source view and the price filter, then the search text, tree category and lbbh00 are
        /// added as AND clauses.
        /// </summary>
        private string getSearchSql()
        {
            StringBuilder sb = new StringBuilder();
            // "-1", the default, means self-paying patients are not mapped to an insurance
            // category; any other value sends them through the insurance view.
            String sfcszfbl = SystemUtil.GetSystemParameter("YS_ZFBRZFBLYBLB", "-1");
            String ybzxlb = ((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb;
            //希有类别不为0，查医保的
            if (ybzxlb != "0" && ybzxlb != "")
            {
                // "where 1=1" lets each later clause start with " and ", whatever was appended
                // before it.
                if (bh0000.Equals(""))
                {
                    sb.Append(" select * from VW_YS_YBFYYZ A where 1=1 ");
                }
                else
                {
                    // With a favourites owner, the view is joined to XT_CYZLXM on ZLXMID and
                    // limited to ZHXMBZ '0', and to YSCYBZ '1' or '0' according to yscyzdbz.
                    sb.Append(" select A.* from VW_YS_YBFYYZ A,XT_CYZLXM B where A.ZLXMID=B.ZLXMID ");
                    sb.Append(" AND B.BH0000=").Append(bh0000).Append(" ");
                    sb.Append(" AND B.ZHXMBZ = '0' ");
                    if (yscyzdbz == "1")
                    {
                        sb.Append(" AND B.YSCYBZ = ").Append("'1' ");
                    }
                    else if (yscyzdbz == "2")
                    {
                        sb.Append(" AND B.YSCYBZ = ").Append("'0' ");
                    }
                }
                // Keeps rows priced for the patient's category, patient type and Fbbh00, or any
                // row whose SFSFXM is 'N'. Fbbh00 is inserted unquoted, as a number.
                sb.Append(" and ( ( ybzxlb ='" + escapeSql(((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb) + "'");
                sb.Append(" and Ybbrlb ='" + escapeSql(((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybbrlb) + "'");
                sb.Append(" and Fbbh00 =" + ((Vw_ys_brxxb0DTO)SystemUtil.patient).Fbbh00 + ")");
                sb.Append(" or (SFSFXM='N') ) ");
                // For registrations with Sfxz00 set, rows pass only in two cases. Either the
                // patient's category and Tsbzbh have a BM_TSBZB0 entry with MLXZBZ 0 or 1, or the
                // item is listed in BM_XMBZ00 (TYPE00 '1') for an entry with MLXZBZ 2 or 3.
                if (SystemUtil.dqghxx00.Sfxz00)
                {
                    sb.Append(" and (exists (select 1 from BM_TSBZB0 C WHERE C.YBZXLB='" + escapeSql(System.Convert.ToString(((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb)) + "' AND C.BH0000='" + escapeSql(System.Convert.ToString(SystemUtil.dqghxx00.Tsbzbh)) + "' AND C.MLXZBZ IN ('0','1')) or exists (select 1 from BM_XMBZ00 b, BM_TSBZB0 c where A.ZLXMID=B.XMBH00  AND B.TYPE00='1' AND B.BH0000=C.BH0000 AND B.YBZXLB=C.YBZXLB AND B.YBZXLB='" + escapeSql(System.Convert.ToString(((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb)) + "' AND B.BH0000='" + escapeSql(System.Convert.ToString(SystemUtil.dqghxx00.Tsbzbh)) + "' AND C.MLXZBZ IN ('2','3')))");
                }
            }
            else if (ybzxlb == "0" && sfcszfbl != "-1")
            {
                // For a self-paying patient with the mapping parameter set, the category, patient
                // type and Fbbh00 come from the record GetZfbrdyyb returns for "自费".
                Bm_ybbrlbDTO blb = new Bm_ybbrlbDTO();
                blb.Brlbjc = "自费";
                Bm_ybbrlbDTO retblb = ObservationHandler.GetZfbrdyyb(blb);
                if (bh0000.Equals(""))
                {
                    sb.Append(" select * from VW_YS_YBFYYZ A where 1=1 ");
                }
                else
                {
                    sb.Append(" select A.* from VW_YS_YBFYYZ A,XT_CYZLXM B where A.ZLXMID=B.ZLXMID ");
                    sb.Append(" AND B.BH0000=").Append(bh0000).Append(" ");
                    sb.Append(" AND B.ZHXMBZ = '0' ");
                    if (yscyzdbz == "1")
                    {
                        sb.Append(" AND B.YSCYBZ = ").Append("'1' ");
                    }
                    else if (yscyzdbz == "2")
                    {
                        sb.Append(" AND B.YSCYBZ = ").Append("'0' ");
                    }
                }
                sb.Append(" and ( ( ybzxlb ='" + escapeSql(retblb.Ybzxlb) + "'");
                sb.Append(" and Ybbrlb ='" + escapeSql(retblb.Ybbrlb) + "'");
                sb.Append(" and Fbbh00 =" + retblb.Fbbh00 + ")");
                sb.Append(" or (SFSFXM='N') ) ");
                if (SystemUtil.dqghxx00.Sfxz00)
                {
                    sb.Append(" and (exists (select 1 from BM_TSBZB0 C WHERE C.YBZXLB='" + escapeSql(System.Convert.ToString(((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb)) + "' AND C.BH0000='" + escapeSql(System.Convert.ToString(SystemUtil.dqghxx00.Tsbzbh)) + "' AND C.MLXZBZ IN ('0','1')) or exists (select 1 from BM_XMBZ00 b, BM_TSBZB0 c where A.ZLXMID=B.XMBH00  AND B.TYPE00='1' AND B.BH0000=C.BH0000 AND B.YBZXLB=C.YBZXLB AND B.YBZXLB='" + escapeSql(System.Convert.ToString(((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb)) + "' AND B.BH0000='" + escapeSql(System.Convert.ToString(SystemUtil.dqghxx00.Tsbzbh)) + "' AND C.MLXZBZ IN ('2','3')))");
                }
            }
            else if (ybzxlb == "0" && sfcszfbl == "-1")
            {
                // For a self-paying patient without mapping, the fee view VW_YS_FBFYYZ is used
                // with no category or special-entry filter.
                if (bh0000.Equals(""))
                {
                    sb.Append(" select * from VW_YS_FBFYYZ A where 1=1 ");
                }
                else
                {
                    sb.Append(" select A.* from VW_YS_FBFYYZ A,XT_CYZLXM B where A.ZLXMID=B.ZLXMID ");
                    sb.Append(" AND B.BH0000=").Append(bh0000).Append(" ");
                    sb.Append(" AND B.ZHXMBZ = '0' ");
                    if (yscyzdbz == "1")
                    {
                        sb.Append(" AND B.YSCYBZ = ").Append("'1' ");
                    }
                    else if (yscyzdbz == "2")
                    {
                        sb.Append(" AND B.YSCYBZ = ").Append("'0' ");
                    }
                }

            }
            if (txtsearchStr.Text.Trim() != "")
            {
                // The input is upper-cased and compared with UPPER(column), so matching ignores
                // case. With no match mode selected (index -1), no % is added and LIKE must match
                // the whole value.
                string str = escapeSql(txtsearchStr.Text.Trim().ToUpper());
                if (cmbMatchType.SelectedIndex == 0)
                    str = str +"%";
                if (cmbMatchType.SelectedIndex == 1)
                    str = "%"+ str;
                if (cmbMatchType.SelectedIndex == 2)
                    str = "%" + str + "%"; 
                if (cmbSearchType.SelectedIndex == 0)
                {
                    sb.Append(" and  UPPER(pysm00) like '" + str + "'");
                }
                else if (cmbSearchType.SelectedIndex == 1)
                {
                    sb.Append(" and  UPPER(wbsm00) like '" + str + "'");
                }
                else if (cmbSearchType.SelectedIndex == 2)
                {
                    sb.Append(" and  UPPER(zlxmbh) like '" + str + "'");
                }
                else if (cmbSearchType.SelectedIndex == 3)
                {
                    sb.Append(" and  UPPER(zlxmjc) like '" + str + "'");
                }
            }
            if (jykmTrv.SelectedNode != null)
            {
                // The root node's empty Tag skips the category filter.
                if (jykmTrv.SelectedNode.Tag.ToString() != "")
                    sb.Append(" and zyzbid = " + Convert.ToInt32(jykmTrv.SelectedNode.Tag));
            }
            sb.Append(" and lbbh00 = " + lbbh00);
            return sb.ToString();
        }

        /// <summary>
        /// closeform runs on every close path: the confirm button, Escape through WndProc and the
        /// window's close box.
        /// </summary>
        private void ObservationProjectSelector_FormClosed(object sender, FormClosedEventArgs e)
        {
            closeform.Invoke();
        }

        /// <summary>
        /// Ticking switches to the user's own favourites: the employee number with YSCYBZ '0'.
        /// Unticking clears bh0000, even when YS_JYCYZD set it, while yscyzdbz keeps its value.
        /// Either way the list reloads.
        /// </summary>
        private void chkXgxm_CheckedChanged(object sender, EventArgs e)
        {
            if (chkXgxm.Checked)
            {
                UserContext context = CommonUIUtil.GetCurUserContext();
                bh0000 = context.getBm_ygbm00_ygbh00().ToString();
                yscyzdbz = "2";
            }
            else
            {
                bh0000 = "";
            }
            this.bindDgv();
        }
        /// <summary>
        /// Shows both badges and colours them together with the price and ratio boxes: coral "非医保"
        /// when the type is null, "" or "7", green "医保" otherwise. labYpmc always takes the
        /// category name text.
        /// </summary>
        private void setYblbControl(Object yblb00, Object yblbmc)
        {
            labYpmc.Visible = true;
            labYpName.Visible = true;
            // Equals compares against string literals, so these tests match only cell values that
            // are strings.
            if (yblb00 == null || yblb00.Equals("") || yblb00.Equals("7"))
            {
                System.Drawing.Color dzbcolor = System.Drawing.Color.LightCoral;
                labYpName.Text = "非医保";
                labYpName.BackColor = dzbcolor;
                labYpmc.BackColor = dzbcolor;
                labYpName.ForeColor = System.Drawing.Color.White;
                labYpmc.ForeColor = System.Drawing.Color.White;
                txtBl.BackColor = dzbcolor;
                txtDj.BackColor = dzbcolor;
                txtDj.Border.BackColor = dzbcolor;
                txtBl.Border.BackColor = dzbcolor;
            }
            else
            {
                System.Drawing.Color dzbcolor = System.Drawing.Color.LimeGreen;
                labYpName.Text = "医保";
                labYpName.BackColor = dzbcolor;
                labYpmc.BackColor = dzbcolor;
                labYpName.ForeColor = System.Drawing.Color.Empty;
                labYpmc.ForeColor = System.Drawing.Color.Empty;
                txtBl.BackColor = dzbcolor;
                txtDj.BackColor = dzbcolor;
                txtDj.Border.BackColor = dzbcolor;
                txtBl.Border.BackColor = dzbcolor;

            }
            labYpmc.Text = yblbmc == null ? "" : yblbmc.ToString();
        }

        /// <summary>
        /// Service-side counterpart of getSearchSql: the same three insurance branches and filters
        /// are packed into DTO fields and sent to ObservationHandler. It leaves the
        /// SelectionChanged handler detached; bindDgv reattaches it, so any other caller must do
        /// the same.
        /// </summary>
        public void bindDgvListSource(String ybzxlb)
        {
            String sfcszfbl = SystemUtil.GetSystemParameter("YS_ZFBRZFBLYBLB", "-1");
            Vw_ys_fbfyyzExtDTO queryFb = new Vw_ys_fbfyyzExtDTO();
            Vw_ys_ybfyyzExtDTO queryYb = new Vw_ys_ybfyyzExtDTO();
            ArrayList list = null;
            if (txtsearchStr.Text.Trim() != "")
            {
                // Unlike getSearchSql, the text here is neither upper-cased nor quote-escaped; the
                // wildcards follow the same match-mode indexes.
                string str = txtsearchStr.Text.Trim();
                if (cmbMatchType.SelectedIndex == 0)
                    str = str + "%";
                if (cmbMatchType.SelectedIndex == 1)
                    str = "%" + str ;
                if (cmbMatchType.SelectedIndex == 2)
                    str = "%" + str + "%"; 
                if (cmbSearchType.SelectedIndex == 0)
                {
                    queryFb.Pysm00 = str.Trim();
                    queryYb.Pysm00 = str.Trim();

                }
                else if (cmbSearchType.SelectedIndex == 1)
                {
                    queryFb.Wbsm00 = str.Trim();
                    queryYb.Wbsm00 = str.Trim();
                }
                else if (cmbSearchType.SelectedIndex == 2)
                {
                    queryFb.Zlxmbh = str.Trim();
                    queryYb.Zlxmbh = str.Trim();
                }
                else if (cmbSearchType.SelectedIndex == 3)
                {
                    queryFb.Zlxmjc = str.Trim();
                    queryYb.Zlxmjc = str.Trim();
                }
            }
            if (jykmTrv.SelectedNode != null)
            {
                if (jykmTrv.SelectedNode.Tag.ToString() != "")
                {
                    queryFb.Zyzbid = Convert.ToInt32(jykmTrv.SelectedNode.Tag);
                    queryYb.Zyzbid = Convert.ToInt32(jykmTrv.SelectedNode.Tag);
                }
            }
            queryFb.Lbbh00 = lbbh00;
            queryYb.Lbbh00 = lbbh00;
            dgvList.SelectionChanged -= new System.EventHandler(this.dgvList_SelectionChanged);

            // bh0000 is sent both as Bh0000 and as Cybh00, and yscyzdbz as Cybz00. These are the
            // same inputs the SQL path uses for its favourites join.
            queryFb.Bh0000 = bh0000;
            queryYb.Bh0000 = bh0000;
            if (ybzxlb != "0" && ybzxlb != "")
            {
                queryYb.Ybzxlb = ((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb; ;
                queryYb.Ybbrlb = ((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybbrlb; ;
                queryYb.Fbbh00 = ((Vw_ys_brxxb0DTO)SystemUtil.patient).Fbbh00;
                queryYb.Cybh00 = bh0000;
                queryYb.Cybz00 = yscyzdbz;
                // Tsbzbh is sent only when the registration has Sfxz00 set, matching the
                // special-entry clause in getSearchSql.
                if (SystemUtil.dqghxx00.Sfxz00)
                {
                    queryYb.Tsbzbh = SystemUtil.dqghxx00.Tsbzbh;
                }
                list = ObservationHandler.GetYbFzsrfxm(queryYb);
            }
            else if (ybzxlb == "0" && sfcszfbl != "-1")
            {
                Bm_ybbrlbDTO blb = new Bm_ybbrlbDTO();
                blb.Brlbjc = "自费";
                Bm_ybbrlbDTO retblb = ObservationHandler.GetZfbrdyyb(blb);
                queryYb.Ybzxlb = retblb.Ybzxlb;
                queryYb.Ybbrlb = retblb.Ybbrlb;
                queryYb.Fbbh00 = retblb.Fbbh00;
                queryYb.Cybh00 = bh0000;
                queryYb.Cybz00 = yscyzdbz;
                if (SystemUtil.dqghxx00.Sfxz00)
                {
                    queryYb.Tsbzbh = SystemUtil.dqghxx00.Tsbzbh;
                }
                list = ObservationHandler.GetYbFzsrfxm(queryYb);
            }
            else if (ybzxlb == "0" && sfcszfbl == "-1")
            {

                queryFb.Cybh00 = bh0000;
                queryFb.Cybz00 = yscyzdbz;
                // For a self-paying patient without mapping, the query goes through GetFzsrfxm
                // with the fee DTO instead of the insurance one.
                list = ObservationHandler.GetFzsrfxm(queryFb);
            }
            dgvList.SelectionChanged -= new System.EventHandler(this.dgvList_SelectionChanged);
            dgvList.DataSource = list;
        }

        #region Overrides
        /// <summary>
        /// Closes the form when the Escape hot key registered with id 1 arrives. 786 is the Windows
        /// hot-key message number, and its WParam carries the hot-key id. Every message, including
        /// this one, still reaches base.WndProc.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int msg = m.Msg;
            if (msg == 786)
            {
                msg = m.WParam.ToInt32();
                if ((msg == 1))
                {
                    this.Close();
                }
            }
            base.WndProc(ref m);
        }
        #endregion
    }
}
