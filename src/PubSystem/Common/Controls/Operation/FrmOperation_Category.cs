/*
 * A search dialog for CM3 surgery codes: a category tree on the left, a search box with field and
 * match-mode combos on top, and a read-only result grid. Each constructor runs Init, which builds
 * the tree and reads search defaults from user parameters. The Shown handler fills the text box
 * and binds once, and only then attaches the text, combo, Enter and tree-select events, so every
 * later change re-queries through Bind. Confirming by button, Enter or a grid cell click checks
 * the grade and SFYX00 of the current row, then fills returnInfo and sets DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
namespace Com.Obvivio.PubSystem.Common.Controls.Operation
{
    /// <summary>
    /// 国际手术分类码查询（CM3^05_NYT_XX_0145）
    /// </summary>
    public partial class FrmOperation_Category : Form
    {
        /// <summary>
        /// FrmOperation_Category用来接收框内输入的信息
        /// </summary>
        public com.obvivio.his.model.emr.dto.Ba_brssxxDTO returnInfo;

        /// <summary>
        /// FrmOperation_Category传参名称
        /// </summary>
        private string _textValue;
        /// <summary>
        /// FrmOperation_Category传参
        /// </summary>
        public string TextValue
        {
            set { _textValue = value; }
            get { return _textValue; }
        }
        /// <summary>
        /// 逻辑处理
        /// </summary>
        private OperationCategoryHandler handler = new OperationCategoryHandler();

        public string flage00 = "0";
        /// <summary>
        /// Row limit passed to every query; Init fills it from user parameter RTNRUM, or "100" when
        /// that is null or empty.
        /// </summary>
        public string strRows = "";
        /// <summary>
        /// View name handed to the handler as Bind's last argument; only the two-argument
        /// constructor replaces this default.
        /// </summary>
        public string strTableName = "VW_YS_CM3000_MZDZBL";
        /// <summary>
        /// 国际病例标准分类码
        /// </summary>
        /// <param name="txtValue">预输入值</param>
        public FrmOperation_Category(string txtValue)
        {
            InitializeComponent();
            // Only stored here; it reaches the text box in the Shown handler, after the grid and
            // combos are ready.
            _textValue = txtValue;
            Init();
        }

        public FrmOperation_Category()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// FrmOperation_Category
        /// </summary>
        /// <param name="txtValue">录入值</param>
        /// <param name="viewName">判断数据来源视图：住院VW_ZS_BASCM3_ZYDZBL，门诊VW_YS_CM3000_MZDZBL</param>
        public FrmOperation_Category(string txtValue, string viewName)
        {
            InitializeComponent();
            _textValue = txtValue;
            strTableName = viewName;
            Init();
        }
        private void Init()
        {
            //显示手术树
            BandTrvCategory();
            dataGridViewX1.AutoGenerateColumns = false;
            string strSearchType = SystemUtil.GetSystemUserParameter("FZSRF0");
            // A null, empty or "所有" setting becomes "拼音码"; the value is applied as combo text, so
            // it only selects an item when it equals one of the four item texts.
            if ((strSearchType == null || strSearchType == "") || strSearchType.Trim() == "所有") { strSearchType = "拼音码"; }
            string strDefaultSearch = SystemUtil.GetSystemUserParameter("IPTDRT");
            // Null, empty or "Y" gives "向后匹配", "N" gives "前后匹配", and any other value gives "完全模糊".
            if (strDefaultSearch == null || (strDefaultSearch == "" || strDefaultSearch == "Y")) { strDefaultSearch = "向后匹配"; }
            else if (strDefaultSearch == "N") strDefaultSearch = "前后匹配"; else strDefaultSearch = "完全模糊";
            //初始化总记录条数
            strRows = SystemUtil.GetSystemUserParameter("RTNRUM");
            if (strRows == null || strRows == "") { strRows = "100"; }
            //获取上次选中条件和下来框
            cmb_Condition.Text = strSearchType;
            // Assigning Text selects the item with the same text. cmb_Condition gets no fallback
            // like the one below, so an unmatched value leaves its SelectedIndex at -1, and Bind
            // passes that -1 on.
            cmb_SubCondition.Text = strDefaultSearch;
            //若下来框无选择的内容，则默认给完全模糊
            if (cmb_SubCondition.SelectedIndex == -1) { cmb_SubCondition.SelectedIndex = 2; }
        }
        /// <summary>
        /// BandTrvCategory
        /// </summary>
        private void BandTrvCategory()
        {
            // Root node with empty Tag and Name; when it is selected, Bind passes an empty range
            // string. Its children come from GetCatoryList("").
            TreeNode tr = new TreeNode();
            tr.Text = "全部";
            tr.Tag = "";
            tr.Name = "";
            trvCategory.Nodes.Add(tr);

            foreach (DataRow dr in handler.GetCatoryList("").Rows)
            {
                TreeNode tn = new TreeNode();
                tn.Text = dr["JDLBSM"].ToString();
                tn.Name = dr["BH0000"].ToString();
                // Tag is the first three characters of CM3QSD and CM3JSD joined by "-"; for
                // example "01.0" and "05.9" give "01.-05.". Both columns need at least three
                // characters or Substring throws.
                tn.Tag = dr["CM3QSD"].ToString().Substring(0, 3) + "-" + dr["CM3JSD"].ToString().Substring(0, 3);//BeginCode
                //添加默认xiao节点
                tn.Nodes.Add(new TreeNode());
                // Each category gets an empty placeholder child with a null Tag, so the tree draws
                // an expand glyph before its children are loaded.
                tr.Nodes.Add(tn);
            }
            // Selection and expansion happen before AfterSelect is attached in the Shown handler,
            // so they trigger no query. Expanding the root makes AfterExpand return at once,
            // because its first child carries a range Tag.
            trvCategory.SelectedNode = tr;
            tr.Expand();
        }
        /// <summary>
        /// trvCategory_AfterExpand
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvCategory_AfterExpand(object sender, TreeViewEventArgs e)
        {
            //如果满足就退出
            if (e.Node.Nodes[0].Tag != null) { return; }
            //清除默认节点
            e.Node.Nodes.Clear();
            // Reached only on a node's first expansion, when its sole child is the null-Tag
            // placeholder; the node's Name (BH0000) is the parent key for loading its children,
            // and each new child gets its own placeholder, so depth follows the data.
            foreach (DataRow dr in handler.GetCatoryList(e.Node.Name).Rows)
            {
                TreeNode tn = new TreeNode();
                tn.Text = dr["JDLBSM"].ToString();
                tn.Tag = dr["CM3QSD"].ToString().Substring(0, 3) + "-" + dr["CM3JSD"].ToString().Substring(0, 3);//BeginCode
                tn.Name = dr["BH0000"].ToString();//即ParentID，作检索条件
                //添加默认xiao节点
                tn.Nodes.Add(new TreeNode());
                e.Node.Nodes.Add(tn);
            }
        }
        /// <summary>
        /// 绑定
        /// </summary>
        private void Bind()
        {
            // Requires a selected tree node, which BandTrvCategory guarantees; the node's Tag
            // supplies the code range filter.
            dataGridViewX1.DataSource = handler.GetCm3SsZdList(txtContent.Text.Trim(), cmb_Condition.SelectedIndex, cmb_SubCondition.SelectedIndex, strRows, trvCategory.SelectedNode.Tag.ToString(),strTableName);

        }
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            Init();
        }
        /// <summary>
        /// 退出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Exit_Click(object sender, EventArgs e)
        {
            // With the form shown modally, assigning DialogResult closes it.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // An empty grid only shows a prompt and leaves the dialog open; otherwise the current
            // row is taken.
            if (dataGridViewX1.Rows.Count == 0) { MessageBox.Show("请选择！", "国际病例标准分类码", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
            else
            {
                // The row is read through the grid row's bound item, so it stays the chosen one after a sort.
                DataRow dr = ((DataRowView)dataGridViewX1.CurrentRow.DataBoundItem).Row;

                // The grade check is skipped only when YS_SSSFXZSSDJ is exactly "N"; any other
                // value, null included, requires SSDJBH.
                if (SystemUtil.GetSystemParameter("YS_SSSFXZSSDJ") != "N")
                {
                    if (dr["SSDJBH"] == null || string.IsNullOrEmpty(dr["SSDJBH"].ToString()))
                    {
                        MessageBox.Show("此手术未维护等级，请联系医务科维护等级！", "提示", MessageBoxButtons.OK,
                               MessageBoxIcon.Warning);
                        return;
                    }
                }
                // Rows whose SFYX00 is "0" are rejected here; RowPrePaint paints those same rows
                // red.
                if (Convert.ToString(dr["SFYX00"]) == "0")
                {
                    MessageBox.Show("该手术未开展，请联系医务科！", "提示", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    return;
                }

                returnInfo = new com.obvivio.his.model.emr.dto.Ba_brssxxDTO();
                returnInfo.Ssm000 = Convert.ToString(dr["CM3000"]);
                returnInfo.Ssmc00 = Convert.ToString(dr["SSMC00"]);
                // SSDJBH is parsed only when non-blank, so with the grade check off a blank grade
                // leaves Ssdjbh unset. int.Parse throws on non-numeric text.
                if (!string.IsNullOrEmpty(dr["SSDJBH"].ToString().Trim()))
                    returnInfo.Ssdjbh = int.Parse(dr["SSDJBH"].ToString());
                returnInfo.Sszl00 = Convert.ToString(dr["SSDJMC"]);
                DialogResult = DialogResult.OK;
            }
        }
        /// <summary>
        /// dataGridViewX1_CellDoubleClick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // This handler is wired to CellContentClick, so clicking cell content confirms at
            // once; btnOk_Click ignores its null arguments.
            btnOk_Click(null, null);
        }
        /// <summary>
        /// dataGridViewX1_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewX1_KeyDown(object sender, KeyEventArgs e)
        {
            // Return in the grid confirms the current row, like the OK button.
            if (e.KeyCode == Keys.Return) { btnOk_Click(null, null); }
        }
        /// <summary>
        /// FrmOperation_Category_KeyUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOperation_Category_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Escape anywhere on the form cancels, the same as the exit button.
                DialogResult = DialogResult.Cancel;
            }
        }
        /// <summary>
        /// txtContent_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtContent_TextChanged(object sender, EventArgs e)
        {
            //如果多项选择的改变，则锁定输入框的输入类型
            if (sender is DevComponents.DotNetBar.Controls.ComboBoxEx && (sender as DevComponents.DotNetBar.Controls.ComboBoxEx).Name == cmb_Condition.Name)
            {
                // Index 1 is "名称", the only field searched by Chinese name, so it switches to
                // ImeMode.Hangul; the code fields disable the IME.
                if (cmb_Condition.SelectedIndex == 1) { txtContent.ImeMode = ImeMode.Hangul; }
                else { txtContent.ImeMode = ImeMode.Disable; }
            }
            // Text edits, either combo change and entering the text box all end here, so each one
            // runs a new query.
            Bind();
            //查询框自动获得光标
            txtContent.Focus();
        }
        /// <summary>
        /// 分类码树选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Wired in the Shown handler, so only selections after the form appears re-query.
            Bind();
        }
        /// <summary>
        /// 文本框键盘点击响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtContent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)///↑
            {
                // Up and Down move the grid's current cell to column 1 of the adjacent row while
                // focus stays in the text box; the index checks stop at the first and last rows.
                if (dataGridViewX1.CurrentRow != null && dataGridViewX1.CurrentRow.Index > 0)
                    dataGridViewX1.CurrentCell = dataGridViewX1[1, dataGridViewX1.CurrentRow.Index - 1];
            }
            if (e.KeyCode == Keys.Down)///↓
            {
                if (dataGridViewX1.CurrentRow != null && dataGridViewX1.CurrentRow.Index < dataGridViewX1.Rows.Count - 1)
                    dataGridViewX1.CurrentCell = dataGridViewX1[1, dataGridViewX1.CurrentRow.Index + 1];
            }
            if (e.KeyCode == Keys.Return)//回车
            {
                // Return in the search box confirms the highlighted row.
                btnOk_Click(null, null);
            }
        }
        /// <summary>
        /// txtContent_KeyUp
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtContent_KeyUp(object sender, KeyEventArgs e)
        {
            //光标位置适应弹出文本长度
            if (txtContent.Text != "") { txtContent.SelectionStart = txtContent.Text.Length; }
        }
        /// <summary>
        /// txtContent_KeyPress
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking the apostrophe as handled keeps typed single quotes out of the search text.
            if (e.KeyChar == '\'') { e.Handled = true; }
        }
        /// <summary>
        /// FrmOperation_Category_Shown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmOperation_Category_Shown(object sender, EventArgs e)
        {
            // Text is assigned and Bind runs once before any handler is attached, so this initial
            // fill triggers no second query.
            txtContent.Text = _textValue;
            Bind();
            txtContent.TextChanged += new EventHandler(txtContent_TextChanged);
            cmb_Condition.SelectedIndexChanged += new EventHandler(txtContent_TextChanged);
            cmb_SubCondition.SelectedIndexChanged += new EventHandler(txtContent_TextChanged);
            txtContent.Enter += new EventHandler(txtContent_TextChanged);//搜索按条件搜索
            trvCategory.AfterSelect += new TreeViewEventHandler(trvCategory_AfterSelect);
        }

        private void dataGridViewX1_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // Reads the hidden SFYX00 column by its Name; a null value leaves the row's colour
            // untouched.
            if (dataGridViewX1.Rows[e.RowIndex].Cells["SFYX00"].Value != null
                  && dataGridViewX1.Rows[e.RowIndex].Cells["SFYX00"].Value.ToString().Trim() == "0")
            {
                dataGridViewX1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
            }
        }

        private void dataGridViewX1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Selected cells keep their normal fore colour, so red rows stay red while
            // highlighted.
            e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
        }
    }
}
