namespace Com.Obvivio.PubSystem.ObservationInput
{
    partial class ObservationProjectSelector
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.jykmTrv = new System.Windows.Forms.TreeView();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtBl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtDj = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.chkXgxm = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cmbMatchType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSearchType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtsearchStr = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtMc0000 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.zlxmid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zlxmbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zlxmjc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfje00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pysm00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wbsm00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xmzfbl00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ybbrlb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YBLBMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvYbxx = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.xmmc00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zfbl00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sfcs00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xmje00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.confirmBtn = new DevComponents.DotNetBar.ButtonX();
            this.btnContinue = new DevComponents.DotNetBar.ButtonX();
            this.labPrice = new DevComponents.DotNetBar.LabelX();
            this.labYpmc = new DevComponents.DotNetBar.LabelX();
            this.labYpName = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYbxx)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx4.SuspendLayout();
            this.panelEx6.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.SuspendLayout();
            // 
            // jykmTrv
            // 
            this.jykmTrv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jykmTrv.Location = new System.Drawing.Point(0, 0);
            this.jykmTrv.Name = "jykmTrv";
            this.jykmTrv.Size = new System.Drawing.Size(161, 415);
            this.jykmTrv.TabIndex = 0;
            this.jykmTrv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.jykmTrv_AfterSelect);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.txtBl);
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.txtDj);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.chkXgxm);
            this.panelEx1.Controls.Add(this.cmbMatchType);
            this.panelEx1.Controls.Add(this.cmbSearchType);
            this.panelEx1.Controls.Add(this.txtsearchStr);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(550, 34);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 1;
            // 
            // txtBl
            // 
            this.txtBl.BackColor = System.Drawing.Color.White;
            this.txtBl.Border.Class = "TextBoxBorder";
            this.txtBl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBl.Location = new System.Drawing.Point(502, 7);
            this.txtBl.Name = "txtBl";
            this.txtBl.Size = new System.Drawing.Size(37, 21);
            this.txtBl.TabIndex = 36;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(464, 5);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(37, 23);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX4.TabIndex = 35;
            this.labelX4.Text = "比例:";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtDj
            // 
            this.txtDj.BackColor = System.Drawing.Color.White;
            this.txtDj.Border.Class = "TextBoxBorder";
            this.txtDj.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDj.Location = new System.Drawing.Point(411, 7);
            this.txtDj.Name = "txtDj";
            this.txtDj.Size = new System.Drawing.Size(54, 21);
            this.txtDj.TabIndex = 34;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(377, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(39, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 33;
            this.labelX3.Text = "单价:";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // chkXgxm
            // 
            this.chkXgxm.BackgroundStyle.Class = "";
            this.chkXgxm.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkXgxm.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkXgxm.Location = new System.Drawing.Point(275, 7);
            this.chkXgxm.Name = "chkXgxm";
            this.chkXgxm.Size = new System.Drawing.Size(74, 23);
            this.chkXgxm.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkXgxm.TabIndex = 29;
            this.chkXgxm.Text = "习惯项目";
            this.chkXgxm.CheckedChanged += new System.EventHandler(this.chkXgxm_CheckedChanged);
            // 
            // cmbMatchType
            // 
            this.cmbMatchType.DisplayMember = "Text";
            this.cmbMatchType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMatchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMatchType.FormattingEnabled = true;
            this.cmbMatchType.ItemHeight = 15;
            this.cmbMatchType.Location = new System.Drawing.Point(185, 9);
            this.cmbMatchType.Name = "cmbMatchType";
            this.cmbMatchType.Size = new System.Drawing.Size(84, 21);
            this.cmbMatchType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbMatchType.TabIndex = 4;
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DisplayMember = "Text";
            this.cmbSearchType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.FormattingEnabled = true;
            this.cmbSearchType.ItemHeight = 15;
            this.cmbSearchType.Location = new System.Drawing.Point(103, 10);
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(76, 21);
            this.cmbSearchType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbSearchType.TabIndex = 3;
            // 
            // txtsearchStr
            // 
            this.txtsearchStr.Border.Class = "TextBoxBorder";
            this.txtsearchStr.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtsearchStr.Location = new System.Drawing.Point(7, 9);
            this.txtsearchStr.Name = "txtsearchStr";
            this.txtsearchStr.Size = new System.Drawing.Size(90, 21);
            this.txtsearchStr.TabIndex = 1;
            this.txtsearchStr.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtsearchStr_KeyUp);
            // 
            // txtMc0000
            // 
            this.txtMc0000.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtMc0000.Border.Class = "TextBoxBorder";
            this.txtMc0000.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMc0000.Location = new System.Drawing.Point(155, 6);
            this.txtMc0000.Name = "txtMc0000";
            this.txtMc0000.ReadOnly = true;
            this.txtMc0000.Size = new System.Drawing.Size(100, 21);
            this.txtMc0000.TabIndex = 2;
            this.txtMc0000.Visible = false;
            // 
            // dgvList
            // 
            this.dgvList.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.zlxmid,
            this.zlxmbh,
            this.zlxmjc,
            this.sfje00,
            this.dw0000,
            this.pysm00,
            this.wbsm00,
            this.xmzfbl00,
            this.ybbrlb,
            this.YBLBMC});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvList.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvList.Location = new System.Drawing.Point(0, 34);
            this.dgvList.Name = "dgvList";
            this.dgvList.RowTemplate.Height = 15;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(550, 274);
            this.dgvList.TabIndex = 2;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvList_KeyDown);
            // 
            // zlxmid
            // 
            this.zlxmid.DataPropertyName = "zlxmid";
            this.zlxmid.HeaderText = "诊疗项目id";
            this.zlxmid.Name = "zlxmid";
            this.zlxmid.Visible = false;
            // 
            // zlxmbh
            // 
            this.zlxmbh.DataPropertyName = "zlxmbh";
            this.zlxmbh.HeaderText = "项目编码";
            this.zlxmbh.Name = "zlxmbh";
            this.zlxmbh.Visible = false;
            // 
            // zlxmjc
            // 
            this.zlxmjc.DataPropertyName = "zlxmjc";
            this.zlxmjc.HeaderText = "项目名称";
            this.zlxmjc.Name = "zlxmjc";
            this.zlxmjc.Width = 180;
            // 
            // sfje00
            // 
            this.sfje00.DataPropertyName = "sfje00";
            this.sfje00.HeaderText = "金额";
            this.sfje00.Name = "sfje00";
            this.sfje00.Width = 80;
            // 
            // dw0000
            // 
            this.dw0000.DataPropertyName = "dw0000";
            this.dw0000.HeaderText = "单位";
            this.dw0000.Name = "dw0000";
            this.dw0000.Width = 80;
            // 
            // pysm00
            // 
            this.pysm00.DataPropertyName = "pysm00";
            this.pysm00.HeaderText = "拼音码";
            this.pysm00.Name = "pysm00";
            this.pysm00.Width = 80;
            // 
            // wbsm00
            // 
            this.wbsm00.DataPropertyName = "wbsm00";
            this.wbsm00.HeaderText = "五笔码";
            this.wbsm00.Name = "wbsm00";
            this.wbsm00.Width = 80;
            // 
            // xmzfbl00
            // 
            this.xmzfbl00.DataPropertyName = "zfbl00";
            this.xmzfbl00.HeaderText = "自付比例";
            this.xmzfbl00.Name = "xmzfbl00";
            this.xmzfbl00.Visible = false;
            // 
            // ybbrlb
            // 
            this.ybbrlb.DataPropertyName = "ybbrlb";
            this.ybbrlb.HeaderText = "ybbrlb";
            this.ybbrlb.Name = "ybbrlb";
            this.ybbrlb.Visible = false;
            // 
            // YBLBMC
            // 
            this.YBLBMC.DataPropertyName = "yblbmc";
            this.YBLBMC.HeaderText = "yblbmc";
            this.YBLBMC.Name = "YBLBMC";
            this.YBLBMC.Visible = false;
            // 
            // dgvYbxx
            // 
            this.dgvYbxx.AllowUserToResizeColumns = false;
            this.dgvYbxx.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dgvYbxx.ColumnHeadersHeight = 25;
            this.dgvYbxx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvYbxx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xmmc00,
            this.zfbl00,
            this.sfcs00,
            this.xmje00,
            this.bz0000});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvYbxx.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvYbxx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvYbxx.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvYbxx.HighlightSelectedColumnHeaders = false;
            this.dgvYbxx.Location = new System.Drawing.Point(0, 0);
            this.dgvYbxx.Name = "dgvYbxx";
            this.dgvYbxx.RowTemplate.Height = 15;
            this.dgvYbxx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvYbxx.Size = new System.Drawing.Size(550, 107);
            this.dgvYbxx.TabIndex = 4;
            // 
            // xmmc00
            // 
            this.xmmc00.DataPropertyName = "xmmc00";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.xmmc00.DefaultCellStyle = dataGridViewCellStyle3;
            this.xmmc00.HeaderText = "对照项目名称";
            this.xmmc00.Name = "xmmc00";
            this.xmmc00.Width = 180;
            // 
            // zfbl00
            // 
            this.zfbl00.DataPropertyName = "zfbl00str";
            this.zfbl00.HeaderText = "自付比例";
            this.zfbl00.Name = "zfbl00";
            this.zfbl00.Visible = false;
            // 
            // sfcs00
            // 
            this.sfcs00.DataPropertyName = "sfcs00";
            this.sfcs00.HeaderText = "数量";
            this.sfcs00.Name = "sfcs00";
            this.sfcs00.Width = 50;
            // 
            // xmje00
            // 
            this.xmje00.DataPropertyName = "xmje00";
            this.xmje00.HeaderText = "单价";
            this.xmje00.Name = "xmje00";
            this.xmje00.Width = 50;
            // 
            // bz0000
            // 
            this.bz0000.DataPropertyName = "bz0000";
            this.bz0000.HeaderText = " 对照医保信息提示";
            this.bz0000.Name = "bz0000";
            this.bz0000.Width = 252;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.confirmBtn);
            this.panelEx3.Controls.Add(this.btnContinue);
            this.panelEx3.Controls.Add(this.txtMc0000);
            this.panelEx3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 78);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(550, 29);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx3.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx3.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx3.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx3.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx3.TabIndex = 5;
            // 
            // confirmBtn
            // 
            this.confirmBtn.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.confirmBtn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.confirmBtn.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.confirmBtn.DialogResult = System.Windows.Forms.DialogResult.None;
            this.confirmBtn.Location = new System.Drawing.Point(464, 3);
            this.confirmBtn.Name = "confirmBtn";
            this.confirmBtn.Size = new System.Drawing.Size(75, 23);
            this.confirmBtn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.confirmBtn.TabIndex = 1;
            this.confirmBtn.Text = "确定";
            this.confirmBtn.Click += new System.EventHandler(this.confirmBtn_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnContinue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnContinue.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnContinue.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnContinue.Location = new System.Drawing.Point(377, 3);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "确定&继续";
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // labPrice
            // 
            this.labPrice.BackColor = System.Drawing.Color.Transparent;
            this.labPrice.BackgroundStyle.Class = "";
            this.labPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPrice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPrice.ForeColor = System.Drawing.Color.Blue;
            this.labPrice.Location = new System.Drawing.Point(120, 3);
            this.labPrice.Name = "labPrice";
            this.labPrice.Size = new System.Drawing.Size(99, 21);
            this.labPrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labPrice.TabIndex = 17;
            this.labPrice.Text = "合计：";
            this.labPrice.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labPrice.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labYpmc
            // 
            this.labYpmc.BackColor = System.Drawing.Color.LimeGreen;
            this.labYpmc.BackgroundStyle.Class = "";
            this.labYpmc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labYpmc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labYpmc.Location = new System.Drawing.Point(483, 6);
            this.labYpmc.Name = "labYpmc";
            this.labYpmc.Size = new System.Drawing.Size(64, 18);
            this.labYpmc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labYpmc.TabIndex = 28;
            this.labYpmc.Text = "甲类";
            this.labYpmc.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labYpmc.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labYpmc.Visible = false;
            // 
            // labYpName
            // 
            this.labYpName.BackColor = System.Drawing.Color.LightSeaGreen;
            this.labYpName.BackgroundStyle.Class = "";
            this.labYpName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labYpName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labYpName.Location = new System.Drawing.Point(428, 6);
            this.labYpName.Name = "labYpName";
            this.labYpName.Size = new System.Drawing.Size(52, 18);
            this.labYpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labYpName.TabIndex = 29;
            this.labYpName.Text = "医保";
            this.labYpName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labYpName.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labYpName.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.jykmTrv);
            this.panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(161, 415);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.TabIndex = 30;
            this.panelEx2.Text = "panelEx2";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.panelEx6);
            this.panelEx4.Controls.Add(this.panelEx5);
            this.panelEx4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx4.Location = new System.Drawing.Point(161, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(550, 415);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx4.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx4.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx4.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx4.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx4.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx4.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx4.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx4.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx4.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx4.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx4.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx4.TabIndex = 31;
            this.panelEx4.Text = "panelEx4";
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Controls.Add(this.panelEx3);
            this.panelEx6.Controls.Add(this.labYpmc);
            this.panelEx6.Controls.Add(this.labPrice);
            this.panelEx6.Controls.Add(this.labYpName);
            this.panelEx6.Controls.Add(this.dgvYbxx);
            this.panelEx6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx6.Location = new System.Drawing.Point(0, 308);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(550, 107);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx6.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx6.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx6.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx6.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx6.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx6.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx6.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx6.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx6.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx6.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx6.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx6.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx6.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx6.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx6.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx6.TabIndex = 33;
            this.panelEx6.Text = "panelEx6";
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.panelEx1);
            this.panelEx5.Controls.Add(this.dgvList);
            this.panelEx5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(550, 308);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx5.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx5.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx5.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx5.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx5.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx5.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx5.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx5.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx5.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx5.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx5.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx5.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx5.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx5.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx5.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx5.TabIndex = 32;
            this.panelEx5.Text = "panelEx5";
            // 
            // ObservationProjectSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(711, 415);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ObservationProjectSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "检验项目选择";
            this.Shown += new System.EventHandler(this.ObservationProjectSelector_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ObservationProjectSelector_FormClosed);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvYbxx)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx6.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView jykmTrv;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtsearchStr;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvList;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvYbxx;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.ButtonX confirmBtn;
        private DevComponents.DotNetBar.ButtonX btnContinue;
        private DevComponents.DotNetBar.Controls.TextBoxX txtMc0000;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSearchType;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMatchType;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkXgxm;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBl;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDj;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labPrice;
        private DevComponents.DotNetBar.LabelX labYpmc;
        private DevComponents.DotNetBar.LabelX labYpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn xmmc00;
        private System.Windows.Forms.DataGridViewTextBoxColumn zfbl00;
        private System.Windows.Forms.DataGridViewTextBoxColumn sfcs00;
        private System.Windows.Forms.DataGridViewTextBoxColumn xmje00;
        private System.Windows.Forms.DataGridViewTextBoxColumn bz0000;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private System.Windows.Forms.DataGridViewTextBoxColumn zlxmid;
        private System.Windows.Forms.DataGridViewTextBoxColumn zlxmbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn zlxmjc;
        private System.Windows.Forms.DataGridViewTextBoxColumn sfje00;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw0000;
        private System.Windows.Forms.DataGridViewTextBoxColumn pysm00;
        private System.Windows.Forms.DataGridViewTextBoxColumn wbsm00;
        private System.Windows.Forms.DataGridViewTextBoxColumn xmzfbl00;
        private System.Windows.Forms.DataGridViewTextBoxColumn ybbrlb;
        private System.Windows.Forms.DataGridViewTextBoxColumn YBLBMC;
    }
}
