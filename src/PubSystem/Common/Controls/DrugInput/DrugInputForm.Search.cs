/*
 * Runs the drug selection dialog for one prescription page. The constructor stores pageIndex, sets
 * the title and builds a category tree that loads lazily, and system parameters switch optional
 * columns and behaviour on top of that. From DrugInputForm_Shown on, typing in the search box and
 * changing either checkbox replay treeCategory_AfterSelect through search(). searchGrid and
 * searchGridCjcd join the search text condition (getSearchSql, singleSql, getSearch), the selected
 * category and parameter-driven filters, then rebind grdList with the rows DrugInputManage
 * returns. Enter, double click and the two add buttons hand the current row to returnYsypxx, which
 * either closes the dialog or continues.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;



using System.Drawing.Text;

using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Controls;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;


namespace Com.Obvivio.PubSystem.Common.Controls.DrugInput
{
    public partial class DrugInputForm : Form
    {
        /// <summary>
        /// Builds the designer controls first, then stores pageIndex before initObject, because
        /// initObject picks the title, tree categories and visible columns from it. The system
        /// parameter checks that follow then switch optional columns, button captions and grid
        /// behaviour on top of that baseline.
        /// </summary>
        public DrugInputForm(int pageIndex)
        {
            InitializeComponent();
            this.pageIndex = pageIndex;
            initObject();
            // The extra cell painting handler is attached only for pages 5 and 6, and only when
            // parameter YS_YPSRFCJSFTCXS is "Y".
            if ((SystemUtil.GetSystemParameter("YS_YPSRFCJSFTCXS", "N")=="Y")&&(pageIndex==5||pageIndex==6))
            {
               this.grdList.CellPainting += new DataGridViewCellPaintingEventHandler(grdList_CellPainting);
            }
            if (SystemUtil.GetSystemParameter("YS_SRFQDANSFXSJRCF", "N")=="Y")
            {
                // With YS_SRFQDANSFXSJRCF set to "Y", only the captions of the continuing and
                // closing add buttons change; their click behaviour stays the same.
                this.btnContinue.Text = "加入处方并继续";
                this.buttonX2.Text = "加入处方并关闭";
            }
           
            if ((SystemUtil.GetSystemParameter("YS_YPXMSRFXZYSWQS", "N") == "Y"))
            {
                
                // Turns off the grid's enhanced selection painting so that the plain light-blue
                // SelectionBackColor set next is what shows for the selected row.
                this.grdList.PaintEnhancedSelection = false;
                this.grdList.DefaultCellStyle.SelectionBackColor = Color.FromArgb(201, 225, 235);
            }
            if (SystemUtil.GetSystemParameter("YS_YPSRFXSSJQL", "N") == "Y")
            {
                this.Column1.Visible = true;
            }
            if (SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N") == "Y")
            {
                this.GJBZBM.Visible = true;
                this.GJBZMC.Visible = true;
                this.Column2.Visible = true;
                this.Column3.Visible = true;
            }
            if (SystemUtil.GetSystemParameter("YS_YPXZJMSFXSLKCFXK", "N") == "Y")
            {
                // The handler is detached while Checked is set to true. Otherwise
                // ckbLkc_CheckedChanged would run search() from the constructor, before initCombox
                // has filled the search modes in DrugInputForm_Shown. It is reattached so that
                // later user clicks requery.
                this.ckbLkc.CheckedChanged -= new System.EventHandler(this.ckbLkc_CheckedChanged);
                this.ckbLkc.Checked = true;
                this.ckbLkc.CheckedChanged += new System.EventHandler(this.ckbLkc_CheckedChanged);
                this.ckbLkc.Visible = true;
            }
            if (SystemUtil.GetSystemParameter("YS_YPSRFJXHHXMCWZDD") == "Y")
            {
                // Moves JXMC00 to the first displayed position and BMMC00 to display position 11,
                // without changing the column collection order or the data binding.
                JXMC00.DisplayIndex = 0;
                BMMC00.DisplayIndex = 11;
            }
            
        }
        /// <summary>
        /// Window titles indexed by pageIndex, in the same 0 to 7 order as the page list in the
        /// comment below; showTitle skips any index past the end.
        /// </summary>
        private String[] titles = new String[]{"西成药","毒麻药","中草药","颗粒药","全成分","西药","中成药","处方流转"};
        private int pageIndex = 0;
      

        //0.西成药 1.毒麻药 2.中草药 3.颗粒药 4.全成分 5.西药 6.中成药 7 处方流转
        private String searchIndex = "0";
        private Hashtable ybmessageHt = new Hashtable();
        private Hashtable ypkcHt = new Hashtable();

        /// <summary>
        /// Set from parameter YS_MZ_YPKCSELECT. It becomes true only when that value is exactly
        /// "1", false for any other value, and stays false when the key is absent.
        /// </summary>
        private bool selectYpkcFlag = false;
        /// <summary>
        /// Header text colour for the fourth column of gridYblb, applied in initObject.
        /// </summary>
        private Color yblbColor = ColorTranslator.FromHtml("#840084");
        decimal kssjb = 0;

        /// <summary>
        /// TxtValue_KeyDown sets this to true just before it calls buttonX2_Click for the Enter
        /// key, and buttonX2_Click sets it back to false after returnYsypxx(true) finishes.
        /// </summary>
        public bool enterDown = false;

        /// <summary>
        /// 初始化各个类对象
        /// </summary>
        private void initObject()
        {
            // showTitle and initTree both read pageIndex, so this method must run after the
            // constructor has stored it.
            showTitle();
            this.grdList.AutoGenerateColumns = false;
            initTree();

            // When SystemParameters is null, both lookups are skipped: selectYpkcFlag stays false
            // and YS_ZFBRZFBLYBLB is not assigned.
            Dictionary<string, string> sysTem =SystemUtil.SystemParameters;
            if (sysTem != null)
            {
                if (sysTem.ContainsKey("YS_MZ_YPKCSELECT"))
                {
                    String value = sysTem["YS_MZ_YPKCSELECT"];
                    if ("1".Equals(value)) selectYpkcFlag = true;
                    else selectYpkcFlag = false;
                }
                if(sysTem.ContainsKey("YS_ZFBRZFBLYBLB"))
                {
                    YS_ZFBRZFBLYBLB = sysTem["YS_ZFBRZFBLYBLB"];
                }
            }

            // BMMC00 is hidden on pages 2 to 4. The YS_SRFSFXSHXMC check further down runs later
            // and can still hide it on any page, because nothing shows it again after that.
            if (pageIndex >= 2&&pageIndex<=4)
            {
                BMMC00.Visible = false;
            }
            else
            {
                BMMC00.Visible = true;
            }

            // Header visual styles must be off for a custom header ForeColor to take effect.
            // Columns[3] requires gridYblb to have at least four columns.
            gridYblb.EnableHeadersVisualStyles = false;
            gridYblb.Columns[3].HeaderCell.Style.ForeColor = yblbColor;

            grdList.Columns["FYDJ00"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdList.Columns["MZFYDW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

            if (pageIndex == 2 || pageIndex == 3 || pageIndex == 4)
            {
                this.BMMC00.Visible = false;
            }


            // On pages 0, 1, 5 and 7 the txtYpsysm box is hidden, and palTool shrinks by its
            // height so no empty band is left in the panel.
            if (pageIndex == 0 || pageIndex == 1 || pageIndex == 5||pageIndex == 7)
            {
                this.txtYpsysm.Visible = false;
                palTool.Height -= this.txtYpsysm.Height;
            }

            if (SystemUtil.GetSystemParameter("YS_SRFSFXSHXMC", "Y") == "N")
            {
                this.BMMC00.Visible = false;
            }
            if (SystemUtil.GetSystemParameter("YS_JBYYSFQYPXZ", "N") == "Y")
            {
                // Rebinds the SFJBYY column to field YPXZMC and widens it to 100 pixels for that
                // text.
                SFJBYY.DataPropertyName = "YPXZMC";
                SFJBYY.Width = 100;
            }

           

            // Column WGYPBZMC is shown only on page 7.
            if (pageIndex == 7)
            {
                WGYPBZMC.Visible = true;
            }
        }

        /// <summary>
        /// 设置一级标题
        /// </summary>
        private void showTitle()
        {
            // Indexes past the eight titles are skipped, and the window then keeps the designer's
            // caption.
            if (pageIndex < titles.Length)
            {
                this.Text = titles[pageIndex] + "项目选择";
            }

        }


        /// <summary>
        /// 初始化下拉框列表
        /// </summary>
        private void initCombox()
        {
            // Each item's Code is either one field name or several names joined by '&', which
            // getSearchSql splits and ORs together. DisplayName is what the user sees, and it is
            // also what the saved preference is matched against.
            CmbMode.Items.Clear();
            CmbMode.DisplayMember = "DisplayName";
            CodeNameDTO cobItem;
            cobItem = new CodeNameDTO();
            cobItem.Code = "YPBM00&PYSM00&bmpysm";
            cobItem.DisplayName = "拼音&编码";
            CmbMode.Items.Add(cobItem);
            cobItem = new CodeNameDTO();
            cobItem.Code = "YPBM00";
            cobItem.DisplayName = "编码";
            CmbMode.Items.Add(cobItem);
            cobItem = new CodeNameDTO();
            cobItem.Code = "YPMC00";
            cobItem.DisplayName = "名称";
            CmbMode.Items.Add(cobItem);
            cobItem = new CodeNameDTO();
            cobItem.Code = "PYSM00&bmpysm";
            cobItem.DisplayName = "拼音码";
            CmbMode.Items.Add(cobItem);
            cobItem = new CodeNameDTO();
            cobItem.Code = "WBSM00&BMWBSM";
            cobItem.DisplayName = "五笔码";
            CmbMode.Items.Add(cobItem);

             // The user's saved mode in FZSRF0 is matched by display text. On herbal pages 2 to 4,
             // the combined pinyin-and-code mode is swapped for pinyin only (index 3). If nothing
             // matches, SelectedIndex stays -1 and the fallback below picks the first item.
             param = SystemUtil.SystemUserParameters;
            if (param != null && param.ContainsKey("FZSRF0"))
            {
                //如果是西药系列，并且查询方式是拼音和编码，那么拼音码输入
                if (param["FZSRF0"] == "拼音&编码" && (pageIndex == 2 || pageIndex == 3 || pageIndex == 4))
                {
                    CmbMode.SelectedIndex = 3;
                }
                else foreach (CodeNameDTO _cob in CmbMode.Items)
                {
                    if (_cob.DisplayName == param["FZSRF0"])
                    {
                        CmbMode.SelectedItem = _cob;
                        break;
                    }
                }
            }
            // CmbMatch is filled here; its SelectedIndex is what singleSql switches on when the
            // first query runs right after this method.
            SystemUtil.matchingType(CmbMatch);
            if (CmbMode.SelectedIndex < 0)
            {
                CmbMode.SelectedIndex = 0; 
            }
        }

      

        /// <summary>
        /// 获取组装查询语句
        /// </summary>
        /// <returns></returns>
        private string getSearchSql()
        {
            //如果是按名称模糊查询，则按三种情况分情况处理，如果是按编码或拼音码，则判断无效，直接返回
            CodeNameDTO cmbModeItem = CmbMode.SelectedItem==null?null:(CodeNameDTO)CmbMode.SelectedItem;
            // Missing mode or blank text yields an empty string. The search methods then add no
            // text condition, so every drug in the chosen category is listed.
            if (cmbModeItem == null||TxtValue.Text.Trim().Equals("")) return "";
            string sqlstr = "";

            string codeNameFieldName = cmbModeItem.Code;
            string strValue = TxtValue.Text.Trim();
            // Example: Code "PYSM00&bmpysm" with text "ab" and left matching gives " (
            // UPPER(PYSM00) like 'AB%'  OR  UPPER(bmpysm) like 'AB%' ) ". A single field such as
            // "YPMC00" skips the loop and produces one clause.
            int splitIndex = codeNameFieldName.IndexOf("&");
            string singleFieldName = "" ;
            string[] arrFieldName = null;
            if (splitIndex < 0)
            {
                singleFieldName = codeNameFieldName;
            }
            else
            {
                arrFieldName = codeNameFieldName.Split('&');
            }
            if (!singleFieldName.Equals(""))
            {
                sqlstr= singleSql(singleFieldName, strValue);
            }
            else
            {
                if (arrFieldName == null || arrFieldName.Length == 0) sqlstr = "";
                StringBuilder sb = new StringBuilder("");
             
                for (int i = 0; i < arrFieldName.Length; i++)
                {
                    // The OR separator is added only once something is already in the builder, so
                    // the first field has no leading OR.
                    if (!sb.ToString().Equals(""))
                    {
                        sb.Append(" OR ");
                    }
                    sb.Append(singleSql(arrFieldName[i], strValue));
                }
                sqlstr = sb.ToString();
            }
            
            // The parentheses keep the ORed fields together when callers append further conditions
            // with AND.
            return " (" + sqlstr + ") ";

        }

        /// <summary>
        /// 组成单个字段的sql语句，考虑到在多个地方使用，抽取出来
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private string singleSql(string fieldName, string strValue)
        {
            string retSql = "";
            // The value is uppercased to match the UPPER() applied to the column, so the
            // comparison ignores case. Single quotes are doubled so that a quote in the search
            // text stays inside the SQL literal.
            strValue = strValue.ToUpper();
            string safeValue = strValue.Replace("'", "''");
            // Index 0 matches from the start of the field, index 1 matches anywhere in it, and
            // index 2 hands off to getSearch. Any other index, including -1 when nothing is
            // selected, falls back to start matching.
            switch (CmbMatch.SelectedIndex)//从下拉列表中选择
            {
                case 0://左匹配
                    retSql = " UPPER(" + fieldName + ") like '" + safeValue + "%' ";
                    break;;
                case 1://左右模糊
                    retSql = " UPPER(" + fieldName + ") like  '%" + safeValue + "%' ";
                    break;
                case 2://连续包含
                    // strValue is already uppercased here; getSearch doubles quotes itself, one
                    // character at a time.
                    retSql = getSearch(fieldName, strValue);
                    break;
                default:
                    retSql = " UPPER(" + fieldName + ") like '" + safeValue + "%' ";
                    break;

            }
            return retSql;
        }


        /// <summary>
        /// Builds one LIKE per character of the search text, joined with AND, so each character
        /// must appear somewhere in the field, in any order and not necessarily adjacent. Example:
        /// field F and value "AB" give "(UPPER(F)  like '%A%')  and (UPPER(F)  like '%B%') ", which
        /// matches both "ABC" and "BXA". An empty value returns an empty string.
        /// </summary>
        private string getSearch(string FieldName, string strValue)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < strValue.Length; i++)
            {
                // The first character opens the expression; every later one is prefixed with AND.
                if (sb.ToString() == "")
                {
                    sb.Append("(UPPER(" + FieldName);
                    sb.Append(")  like '");
                }
                else
                {
                    sb.Append(" and ");
                    sb.Append("(UPPER(" + FieldName);
                    sb.Append(")  like '");
                }
                sb.Append("%");
                sb.Append(strValue.Substring(i, 1).Replace("'", "''"));
                sb.Append("%') ");
            }
            return sb.ToString();
        }

        /**
         * 初始化树
         */
        private void initTree()
        {

            try
            {
                // Rebuilds the whole tree from scratch: a root with an empty Tag, which searchGrid
                // treats as no category filter, above this page's first-level categories.
                treeCategory.Nodes.Clear();
                TreeNode rootNode = new TreeNode();
                rootNode.Text = "所有";
                rootNode.Tag = "";
                
                // Parameter YS_YPLBSFBZSEJLB decides the tree shape. "N" adds second-level drug
                // categories, and "M" adds levels from table BM_CJYLBM through GetCjylbm. Any
                // other value shows first-level categories only, with no children.
                string YPLBSFBZSEJLB = SystemUtil.GetSystemParameter("YS_YPLBSFBZSEJLB", "N");

                //诊疗类别
                DataTable cjylTable = null;
                if (YPLBSFBZSEJLB == "M")
                {
                    // Only top-level BM_CJYLBM rows are fetched here (level "2"); deeper rows load
                    // in treeCategory_AfterExpand.
                    cjylTable = GetCjylbm(pageIndex, "", "2");
                }
                //系统参数中配置不是1级展现的类别
                DataTable ypTable = DrugInputManage.getInstance().GetYplbTable(pageIndex, "##");
                // Clone copies the columns but no rows. So on pages 3 and 4, or when the parameter
                // is not "N", the second-level lookup below finds nothing.
                DataTable ypErlbTable = ypTable.Clone();
                //系统参数控制是否区分药品二级类别，多级类别判断
                if (YPLBSFBZSEJLB == "N" && pageIndex != 3 && pageIndex != 4)
                {
                    if (ypTable != null)
                    {
                        ypErlbTable = DrugInputManage.getInstance().GetErYplbTable(pageIndex, "##");
                    }
                }
                foreach (DataRow row in ypTable.Rows)
                {
                    TreeNode firstNode = new TreeNode();
                    firstNode.Name = row["FLBBH0"].ToString();
                    firstNode.Tag = row["YPFLBH"].ToString();
                    firstNode.Text = row["YPFLMC"].ToString();
                    if (YPLBSFBZSEJLB == "N")
                    {
                        if (pageIndex != 3 &&
                            pageIndex != 4 &&
                            ypErlbTable != null && ypErlbTable.Rows.Count > 0)
                        {
                            // Second-level rows are those whose FLBBH0 equals the first-level
                            // node's YPFLBH, sorted by YPFLBH.
                            DataRow[] erRows = ypErlbTable.Select("FLBBH0='" + firstNode.Tag.ToString() + "'", "YPFLBH");
                            if (erRows != null && erRows.Length > 0)
                            {
                                foreach (DataRow erRow in erRows)
                                {
                                    TreeNode erNode = new TreeNode();
                                    erNode.Name = erRow["FLBBH0"].ToString();
                                    erNode.Tag = erRow["YPFLBH"].ToString();
                                    erNode.Text = erRow["YPFLMC"].ToString();
                                    // The blank child has a null Tag and acts as a placeholder. It
                                    // makes the node expandable, and treeCategory_AfterExpand
                                    // replaces it with the real children on first expansion.
                                    erNode.Nodes.Add(new TreeNode());
                                    firstNode.Nodes.Add(erNode);
                                }
                            }
                        }
                    }
                    else if (YPLBSFBZSEJLB == "M")
                    {
                        //如果启用多级诊疗类别判断
                        if (cjylTable != null && cjylTable.Rows.Count > 0)
                        {
                            // Level rows must match both YLBH00 and LBBH00 of the first-level row,
                            // and are ordered by CJYLBH, then LSH000.
                            DataRow[] cjylRows = cjylTable.Select("YLBH00='" + row["YPFLBH"].ToString() + "' and LBBH00='"+row["LBBH00"].ToString()+"' ", "CJYLBH, LSH000 ");
                            if (cjylRows != null && cjylRows.Length > 0)
                            {
                                foreach (DataRow cjylRow in cjylRows)
                                {
                                    TreeNode cjylNode = new TreeNode();
                                    // For these nodes, Name holds LBBH00, Tag holds CJYLBH and
                                    // ToolTipText holds YLBH00. searchGridCjcd and
                                    // treeCategory_AfterExpand read the values back from those
                                    // properties.
                                    cjylNode.Name = cjylRow["LBBH00"].ToString();
                                    cjylNode.Tag = cjylRow["CJYLBH"].ToString();
                                    cjylNode.Text = cjylRow["CJYLMC"].ToString();
                                    cjylNode.ToolTipText = cjylRow["YLBH00"].ToString();
                                    // Only rows with FLAG00 "0" get a placeholder child; the
                                    // others show no expand glyph.
                                    if (cjylRow["FLAG00"].ToString() == "0")
                                    {
                                        cjylNode.Nodes.Add(new TreeNode());
                                    }
                                    firstNode.Nodes.Add(cjylNode);
                                }
                            }
                        }
                    }

                    rootNode.Nodes.Add(firstNode);

                    // The root is added inside the loop, once only, so if ypTable has no rows the
                    // tree stays empty.
                    if (!treeCategory.Nodes.Contains(rootNode))
                    {
                        treeCategory.Nodes.Add(rootNode);
                    }
                }


                if (treeCategory.Nodes.Count > 0)
                {
                    treeCategory.Nodes[0].Expand();
                }
                // Focus passes through the tree to the search box, with the caret placed after any
                // existing text.
                treeCategory.Focus();
                TxtValue.Focus();
                TxtValue.SelectionStart = this.TxtValue.Text.Length;
            }
            catch (Exception _e)
            {
                // Any error is logged and shown in a message box rather than thrown out of the
                // constructor, and the part of the tree already built stays.
                LogHelper.Info("药品查询异常：" + _e.ToString());
                ExceptionHandler.HandlerBoxX(_e, true, "药品查询");
            }
        }


        /// <summary>
        /// 展开类别节点时加载下级类别
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeCategory_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // A node is loaded only while its first child is still the null-Tag placeholder. Once
            // real children are in place, later expansions do nothing here.
            if (e.Node.Nodes[0].Tag == null)
            {
                e.Node.Nodes.Clear();
                if (SystemUtil.GetSystemParameter("YS_YPLBSFBZSEJLB", "N") == "M")
                {
                    //按节点的类别编号确定查询范围
                    int cjylPageIndex;
                    // The node Name holds LBBH00, mapped to the page index whose filter in
                    // GetCjylbm selects that type alone: "0" to 5, "1" to 6 and "2" to 4. Any
                    // other name keeps this form's pageIndex.
                    switch (e.Node.Name.ToString())
                    {
                        case "0":
                            cjylPageIndex = 5;
                            break;
                        case "1":
                            cjylPageIndex = 6;
                            break;
                        case "2":
                            cjylPageIndex = 4;
                            break;
                        default:
                            cjylPageIndex = pageIndex;
                            break;
                    }
                    // Children are rows whose CJYLBH is the expanded node's Tag followed by
                    // exactly two more characters.
                    DataTable cjylTable = GetCjylbm(cjylPageIndex, e.Node.Tag.ToString(), "");
                    if (cjylTable != null && cjylTable.Rows.Count > 0)
                    {
                        foreach (DataRow cjylRow in cjylTable.Rows)
                        {
                            TreeNode cjylNode = new TreeNode();
                            cjylNode.Name = cjylRow["LBBH00"].ToString();
                            cjylNode.Tag = cjylRow["CJYLBH"].ToString();
                            cjylNode.Text = cjylRow["CJYLMC"].ToString();
                            cjylNode.ToolTipText = cjylRow["YLBH00"].ToString();
                            if (cjylRow["FLAG00"].ToString() == "0")
                            {
                                cjylNode.Nodes.Add(new TreeNode());
                            }
                            e.Node.Nodes.Add(cjylNode);
                        }
                    }
                }
                else
                {
                    // Outside "M" mode, GetYplbTable returns the categories below the node's Tag.
                    // Each child again gets a placeholder so that it can be expanded in turn.
                    DataTable ypTable = DrugInputManage.getInstance().GetYplbTable(pageIndex, e.Node.Tag.ToString());
                    foreach (DataRow row in ypTable.Rows)
                    {
                        TreeNode childNode = new TreeNode();
                        childNode.Name = row["FLBBH0"].ToString();
                        childNode.Tag = row["YPFLBH"].ToString();
                        childNode.Text = row["YPFLMC"].ToString();
                        childNode.Nodes.Add(new TreeNode());
                        e.Node.Nodes.Add(childNode);
                    }
                }
            }
        }


        /// <summary>
        ///药品支持诊疗类别多级判断,不区分西成药毒麻药等一级分类
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <param name="flbbh0"></param>
        /// <returns></returns>
        public DataTable GetCjylbm(int pageIndex,string flbbh0,string jibie)
        {
            //oracle
            string sql = "select * from BM_CJYLBM a where SFYX00 = '1' ";
            // The page index limits LBBH00. Pages 2 to 4 use "2", page 5 uses "0" and page 6 uses
            // "1". Page 1 allows "0" to "2", and page 0 or any other index allows "0" or "1".
            switch (pageIndex)
            {
                case 0://西成药
                    sql += " and (LBBH00='0' OR LBBH00='1')";
                    break;
                case 1://毒麻药
                    sql += " and (LBBH00='0' OR LBBH00='1' OR LBBH00='2')";
                    break;
                case 2://中草药
                case 3://颗粒剂
                case 4://全成分
                    sql += " and LBBH00='2' ";
                    break;
                case 5://西药
                    sql += " and LBBH00='0' ";
                    break;
                case 6://中成药
                    sql += " and LBBH00='1' ";
                    break;
                default://全部
                    sql += " and (LBBH00='0' OR LBBH00='1')";
                    break;
            }
            if (!string.IsNullOrEmpty(flbbh0))//子类别
            {
                // Each underscore matches exactly one character, so parent code "01" selects
                // "0101" but neither "01" itself nor "010101".
                sql = sql + " and trim(cjylbh) like '" + flbbh0.Trim() + "__' ";                
            }            
            if (jibie == "2")//仅显示一级
            {
                // Level "2" keeps codes of length 2, plus longer codes whose parent has no row
                // with the same LBBH00 and YLBH00. The parent is the code minus its last two
                // characters, so rows lacking a parent still appear at the top level.
                sql += " and ( length(trim(cjylbh))=2 or ( length(trim(cjylbh))>2 and not exists (select 1 from BM_CJYLBM b where substr(a.cjylbh,1,length(trim(a.cjylbh))-2)=b.cjylbh and a.lbbh00=b.lbbh00 and a.ylbh00=b.ylbh00 ) )) ";
            }

            sql += " order by lsh000 ";

            return SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);

        }
        /// <summary>
        /// 执行查询
        /// </summary>
        private void searchGrid()
        {
            TreeNode node = treeCategory.SelectedNode;

            #region 根据药品类别等条件筛选需查询的项目
            StringBuilder sb = new StringBuilder();
            sb.Append(getSearchSql());
            // The text condition comes first, and each later clause is joined with AND only when
            // something precedes it. With blank text and the root node selected, the filter string
            // can therefore be empty.
            if (node != null)
            {
                // No category filter is added for the root (empty Tag) or for a Tag containing
                // "LBBH00". Otherwise the Tag is used as a YLBH00 prefix, so a parent category
                // also lists the drugs of all its subcategories.
                if (!node.Tag.ToString().Contains("LBBH00") && !node.Tag.ToString().Trim().Equals(""))
                {
                    if (!sb.ToString().Equals(""))
                    {
                        sb.Append(" AND ");
                    }
                    sb.Append(" A.YLBH00 like'").Append(node.Tag.ToString()).Append("%'");
                }
            }
            if (  SystemUtil.GetSystemParameter("YS_SZYZYPXZ", "N") != "N")
            {

                String szycxzbz = SystemUtil.GetSystemParameter("YS_SZYZYPXZ", "N");
                // Parameter YS_SZYZYPXZ: "1" or "2" keeps only drugs with that YPXZ00 value, "3"
                // excludes both values, and any other non-"N" value adds nothing.
                if (szycxzbz == "1" || szycxzbz == "2")
                {
                    sb.Append((sb.Length > 0 ? " AND " : " ") + "A.YPXZ00='" + szycxzbz + "' ");
                }
                else if (szycxzbz == "3")
                {
                    sb.Append((sb.Length > 0 ? " AND " : " ") + "A.YPXZ00 not in  (1,2) ");//不是集采 不是特殊药品
                }
            }
            // Both the ckbLkc box and its enabling parameter are checked, so a box left checked
            // while the parameter is off has no effect.
            if (this.ckbLkc.Checked&& SystemUtil.GetSystemParameter("YS_YPXZJMSFXSLKCFXK", "N") == "Y")
            {

                // The stock clause passes a drug only when view vw_ys_ptypkxx_mzdzbl has a row
                // with the same YFBMBH and YPNM00 and ykkcsl above zero.
                if (!sb.ToString().Equals(""))
                {
                    sb.Append(" AND ");
                }
                //只显示有库存的药品
                sb.Append(" EXISTS(SELECT 1 FROM vw_ys_ptypkxx_mzdzbl B WHERE B.yfbmbh=a.YFBMBH and b.ypnm00=a.YPNM00 and b.ykkcsl>0)");
            }
            #endregion

            //根据条件查询药品
            DataTable dt = DrugInputManage.getInstance().searchYpmx(searchIndex, yfbmbh, sb.ToString(), pageIndex);

            //重新往列表中添加数据
            grdList.SelectionChanged -= new EventHandler(grdList_SelectionChanged);
            // SelectionChanged is detached while the DataSource changes, so binding does not fire
            // it. It is then reattached and called once by hand, so the handler runs exactly once
            // for the new data.
            grdList.DataSource = dt;
            grdList.SelectionChanged += new EventHandler(grdList_SelectionChanged);
            grdList_SelectionChanged(null, null);

            if (dt == null || dt.Rows.Count == 0)
            {

                setChangeControl();

            }
            TxtValue.Focus();
            TxtValue.SelectionStart = this.TxtValue.Text.Length;
            LogHelper.Info("网络诊室grdList.SelectionChanged结束");
            // Rows are recoloured from the colours column only when at least one of these three
            // parameters is "Y".
            if (SystemUtil.GetSystemParameter("YS_YPSRFZFXSHSZT", "N") == "Y" || SystemUtil.GetSystemParameter("YS_KYCFXX", "N") == "Y" || SystemUtil.GetSystemParameter("YS_YPYBTSYXZXSZS") == "Y")
            {
                SetZfypColor();
            }
        }



        /// <summary>
        /// 执行查询
        /// </summary>
        private void searchGridCjcd()
        {
            TreeNode node = treeCategory.SelectedNode;

            #region 根据药品类别等条件筛选需查询的项目
            StringBuilder sb = new StringBuilder();
            sb.Append(getSearchSql());
            // Variant of searchGrid for the BM_CJYLBM level tree. The node properties set in
            // initTree and treeCategory_AfterExpand supply YLBH00 (ToolTipText), the CJYLBH prefix
            // (Tag) and LBBH00 (Name).
            if (node != null)
            {
                // The YLBH00 equality is skipped only when the node Name contains "LBBH00". The
                // CJYLBH prefix and LBBH00 clauses below are appended for every selected node.
                if (!node.Name.ToString().Contains("LBBH00"))
                {
                    if (!sb.ToString().Equals(""))
                    {
                        sb.Append(" AND ");
                    }
                    sb.Append(" A.YLBH00 ='").Append(node.ToolTipText.ToString()).Append("'");
                }

                sb.Append(" AND CJ.CJYLBH like'").Append(node.Tag.ToString()).Append("%'");
                sb.Append(" AND A.LBBH00 ='").Append(node.Name.ToString()).Append("'");
            }

            if (SystemUtil.GetSystemParameter("YS_SZYZYPXZ", "N") != "N")
            {

                String szycxzbz = SystemUtil.GetSystemParameter("YS_SZYZYPXZ", "N");
                // Same YS_SZYZYPXZ rule as in searchGrid, except that the clause is appended with
                // a leading AND whatever precedes it. This variant has no in-stock filter.
                if (szycxzbz == "1" || szycxzbz == "2")
                {
                    sb.Append(" AND A.YPXZ00='" + szycxzbz + "' ");
                }
                else if (szycxzbz == "3")
                {
                    sb.Append(" AND A.YPXZ00 not in  (1,2) ");//不是集采 不是特殊药品
                }
            }
            #endregion

            //根据条件查询药品
            DataTable dt = DrugInputManage.getInstance().searchYpmxCjcd(searchIndex, yfbmbh, sb.ToString(), pageIndex);

            //重新往列表中添加数据
            grdList.SelectionChanged -= new EventHandler(grdList_SelectionChanged);
            grdList.DataSource = dt;
            grdList.SelectionChanged += new EventHandler(grdList_SelectionChanged);
            grdList_SelectionChanged(null, null);
            if (dt == null || dt.Rows.Count == 0)
            {

                setChangeControl();

            }
            TxtValue.Focus();
            TxtValue.SelectionStart = this.TxtValue.Text.Length;
            // Unlike searchGrid, parameter YS_YPYBTSYXZXSZS does not trigger recolouring here.
            if (SystemUtil.GetSystemParameter("YS_YPSRFZFXSHSZT", "N") == "Y" || SystemUtil.GetSystemParameter("YS_KYCFXX", "N") == "Y")
            {
                SetZfypColor();
            }

        }

        /// <summary>
        /// Binds a ready DataTable to grdList with the same sequence as the search methods: detach,
        /// bind, reattach, then one manual SelectionChanged call.
        /// </summary>
        private void InfogrdList(DataTable dt)
        {
            //重新往列表中添加数据
            grdList.SelectionChanged -= new EventHandler(grdList_SelectionChanged);
            grdList.DataSource = dt;
            grdList.SelectionChanged += new EventHandler(grdList_SelectionChanged);
            grdList_SelectionChanged(null, null);
        }
        #region --------------------事件----------------------


        private void palData_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 加载时激发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrugInputForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 响应编辑框键盘按下时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TxtValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                // TxtValue_KeyDown has already moved the current row for Up and Down; on key
                // release the selection handler runs so that the newly current row is picked up.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
                {

                    grdList_SelectionChanged(null, null);

                }
                else if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                {
                    // Left, Right and Enter return early, so the caret is not forced to the end;
                    // Enter is handled on key down.
                    return;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    return;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    return;
                }

                // After any other key, including Up and Down, the caret is put back at the end of
                // the text.
                TxtValue.SelectionStart = this.TxtValue.Text.Length;
            }

        }

        private void TxtValue_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void grdList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int RowIndex = e.RowIndex;
                // Copies the entered row's YPMC00 into TxtName. Any exception, such as a null cell
                // value, is shown in a message box instead of breaking row navigation.
                this.TxtName.Text = grdList["YPMC00", RowIndex].Value.ToString();
            }
            catch (Exception _e)
            {
                MessageBox.Show(_e.Message, "药品输入法", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void grdList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking Enter as handled keeps the grid from moving to the next row, so
                // grdList_KeyUp_1 adds the row on which the user pressed Enter.
                e.Handled = true;
            }
        }

        private void grdList_DoubleClick(object sender, EventArgs e)
        {
            // A double click adds the current drug exactly as the closing button does.
            buttonX2_Click(sender, e);
        }

        private void setGrdListColor(DataTable dt)
        {
            foreach (DataGridViewRow dr in grdList.Rows)
            {
                // Colours rows by YBLB00: "5" light coral, "7" red, "4" black. Rows with any other
                // value keep their current colour.
                if (dr.Cells["YBLB00"].Value.ToString() == "5")
                {
                    dr.DefaultCellStyle.ForeColor = Color.LightCoral;

                }
                else if (dr.Cells["YBLB00"].Value.ToString() == "7")
                {
                    dr.DefaultCellStyle.ForeColor = Color.Red;

                }
                else if (dr.Cells["YBLB00"].Value.ToString() == "4")
                {
                    dr.DefaultCellStyle.ForeColor = Color.Black;

                }
            }
        }

        /// <summary>
        /// 查询window 窗口时，加响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrugInputForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e != null)
            {
                Keys kc = e.KeyCode;
                // Escape anywhere on the form closes it; other keys are ignored here.
                if (kc == System.Windows.Forms.Keys.Escape)
                {
                    Close();
                }
                else
                {
                }
            }
        }

        #endregion



        /// <summary>
        /// close按钮点击 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }




        /// <summary>
        /// 继续添加药品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            try
            {
                // Adds the drug without closing, moves focus through the button back to the search
                // box, then calls continueDrug. Exceptions from these steps are discarded, so the
                // dialog stays open.
                returnYsypxx(false);

                btnContinue.Focus();
                TxtValue.Focus();
                TxtValue.SelectionStart = this.TxtValue.Text.Length;
                continueDrug();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 关闭药品列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // returnYsypxx(true) is the closing variant; enterDown reads false again once it
            // returns.
            returnYsypxx(true);
            enterDown = false;
        }

        /// <summary>
        /// 显示后：填查询方式与匹配方式，选中根类别并查询，此后选中类别即按类别查询
        /// </summary>
        private void DrugInputForm_Shown(object sender, EventArgs e)
        {
            // The search modes must be filled before the first query, since getSearchSql reads
            // CmbMode.SelectedItem and singleSql reads CmbMatch.
            initCombox();
            if (treeCategory.Nodes.Count > 0)
            {
                // The root is selected before AfterSelect is hooked, so this selection does not
                // query on its own. The single initial query comes from search() below.
                treeCategory.SelectedNode = treeCategory.Nodes[0];
            }
            treeCategory.AfterSelect += new TreeViewEventHandler(treeCategory_AfterSelect);
            search();
        }

        /// <summary>
        /// 按当前类别和搜索框查询，同选中类别
        /// </summary>
        private void search()
        {
            // Replays the selection event for the current node, so text, checkbox and scope
            // changes reach the same handler as a tree click. SelectedNode can be null when the
            // tree is empty.
            treeCategory_AfterSelect(treeCategory, new TreeViewEventArgs(treeCategory.SelectedNode));
        }

        private void DrugInputForm_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Whenever the dialog becomes visible, typing goes straight to the search box.
                TxtValue.Focus();
            }
        }

        /// <summary>
        /// 搜索框按键：上下键在列表中移动（松开时 TxtValue_KeyUp 刷新明细），回车把当前药品加入处方并关闭，
        /// 其他键在改过搜索内容后重新查询
        /// </summary>
        private void TxtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // Example: with row 0 current, Up gives -1 and nothing moves; with no current row
                // the index is also -1. The column of the current cell is kept when moving.
                int index = grdList.CurrentRow == null ? -1 : grdList.CurrentRow.Index + (e.KeyCode == Keys.Up ? -1 : 1);
                if (index >= 0 && index < grdList.Rows.Count)
                {
                    grdList.CurrentCell = grdList.Rows[index].Cells[grdList.CurrentCell.ColumnIndex];
                }
                // Marking the key handled stops the text box from acting on Up and Down.
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Return)
            {
                // The flag is raised before buttonX2_Click, so it reads true during that call;
                // buttonX2_Click clears it again.
                enterDown = true;
                buttonX2_Click(sender, e);
            }
            else if (e.KeyCode != Keys.Left && e.KeyCode != Keys.Right && e.KeyCode != Keys.Escape)
            {
                // BeginInvoke defers the query until this key message has been processed, because
                // on key down TxtValue.Text does not yet contain the typed character.
                BeginInvoke(new MethodInvoker(search));
            }
        }

        /// <summary>
        /// 列表中松开回车（按下时 grdList_KeyDown 已拦住换行）：把当前药品加入处方并关闭
        /// </summary>
        private void grdList_KeyUp_1(object sender, KeyEventArgs e)
        {
            // Releasing Enter in the grid adds the current drug through the closing path; the
            // matching key down was swallowed in grdList_KeyDown.
            if (e.KeyCode == Keys.Return)
            {
                buttonX2_Click(sender, e);
            }
        }

        /// <summary>
        /// 零库存（只显示有库存的药品）改变后重新查询
        /// </summary>
        private void ckbLkc_CheckedChanged(object sender, EventArgs e)
        {
            // Requeries through search(); searchGrid adds the in-stock clause only while the
            // enabling parameter is also "Y".
            search();
        }

        /// <summary>
        /// 习惯：只查本医生的常用药（YS_CYYMX0），取消后查全部
        /// </summary>
        private void chkXgyg_CheckedChanged(object sender, EventArgs e)
        {
            // The new scope is stored in searchIndex before search() runs, so the immediate
            // requery already uses it.
            searchIndex = chkXgyg.Checked ? "2" : "0";
            search();
        }

        /// <summary>
        /// 对照医保信息的提示为单元格全文
        /// </summary>
        private void gridYblb_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Header cells (row or column index -1) get no tooltip. Body cells show their full
            // value, with null shown as an empty string.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                e.ToolTipText = Convert.ToString(gridYblb[e.ColumnIndex, e.RowIndex].Value);
            }
        }

        /// <summary>
        /// 设计器挂接的绘制与格式化事件：各部分未给出另外的画法，列表按绑定的数据显示
        /// </summary>
        private void grdList_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
        }

        private void grdList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void grdList_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }

        /// <summary>
        /// 按查询带回的颜色（colours）给药品行着色
        /// </summary>
        private void SetZfypColor()
        {
            foreach (DataGridViewRow row in grdList.Rows)
            {
                // Convert.ToString turns null into an empty string, so rows without a colour keep
                // the default. Other values are parsed by ColorTranslator.FromHtml; for example,
                // "#FF0000" gives red.
                string colour = Convert.ToString(row.Cells["colours"].Value);
                if (colour != "")
                {
                    row.DefaultCellStyle.ForeColor = ColorTranslator.FromHtml(colour);
                }
            }
        }

        /// <summary>
        /// 特殊病种病人：药品是否在其病种的限制范围内
        /// </summary>
        private bool checkYpxz(string ypnm00)
        {
            // The whole check is delegated to DrugInputManage.checkYpxzsr.
            return DrugInputManage.getInstance().checkYpxzsr(ypnm00);
        }

        /// <summary>
        /// 两费保健专用药品（SFTDFB 为 1）只给系统参数 YS_TSYPYBZX 所列“费别-医保中心类别”的病人开
        /// </summary>
        private bool CheckTdfbyp(string ypnm00)
        {
            // Looks the drug up in the grid's bound table, with quotes doubled for the filter. It
            // passes when no row is found, when SFTDFB is not "1", or when Fbbh00-Ybzxlb of the
            // patient appears in YS_TSYPYBZX. Example: parameter "01-2,03-1" with patient "03" and
            // "1" gives ",01-2,03-1,", which contains ",03-1,", so the result is true. The added
            // commas keep "3-1" from matching inside "03-1".
            DataRow[] rows = ((DataTable)grdList.DataSource).Select("YPNM00='" + ypnm00.Replace("'", "''") + "'");
            return rows.Length == 0 || Convert.ToString(rows[0]["SFTDFB"]) != "1"
                || ("," + SystemUtil.GetSystemParameter("YS_TSYPYBZX") + ",").Contains("," + SystemUtil.patient.Fbbh00 + "-" + SystemUtil.patient.Ybzxlb + ",");
        }
    }
}
