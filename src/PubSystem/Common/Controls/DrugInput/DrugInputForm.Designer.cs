namespace Com.Obvivio.PubSystem.Common.Controls.DrugInput
{
    partial class DrugInputForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.treeCategory = new System.Windows.Forms.TreeView();
            this.grdList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.palTool = new DevComponents.DotNetBar.PanelEx();
            this.txtYpsysm = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labYpName = new DevComponents.DotNetBar.LabelX();
            this.labPrice = new DevComponents.DotNetBar.LabelX();
            this.labYpmc = new DevComponents.DotNetBar.LabelX();
            this.gridYblb = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.YPMC002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ypbz00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NSBL002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dj0000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YBXMBH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.palPage = new DevComponents.DotNetBar.PanelEx();
            this.linkMessage = new System.Windows.Forms.LinkLabel();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnYpsysm = new DevComponents.DotNetBar.ButtonX();
            this.btnContinue = new DevComponents.DotNetBar.ButtonX();
            this.TxtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.palCondi = new DevComponents.DotNetBar.PanelEx();
            this.ckbLkc = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtMaxPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chkXgyg = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtZfbl00 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.TxtValue = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.CmbMode = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.CmbMatch = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.BMMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YPMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WGYPBZMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GJBZBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GJBZMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YPGG00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YPNM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FYDJ00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MZFYDW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XYKC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NSBL00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JXMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zbqmc0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFJBYY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TSYBMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PYSM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YPTYM0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EYPMC0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WBSM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YPBM00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YBLBMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZFBL00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F2J000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MZKFDW = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZJJL2J = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JLDW00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.M2J000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YKKCSL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KCDW00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K2J000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YBLB00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CYL000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YFID00 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.YPYFMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCID00 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ZQCD00 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.YYSJDW = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.LSJ000 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.Z2J000 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.ZJJLDW = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.KSSJB0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YPSYSM = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.CFJB00 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.GZDJ00 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.MZDJ00 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.DPDJ00 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.SJDJ00 = new DevComponents.DotNetBar.Controls.DataGridViewLabelXColumn();
            this.FBBH00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YBZXLB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFPSYY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LBBH00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZJMZCF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QZFS00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZDXL00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PSLX00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PSMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAXTS0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MAXZL0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YFPYFMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCMC00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZQCS00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GXYTNB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JLDW01 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GJJ000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JBYYML = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YBDW00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YB2J00 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ZQS000 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colours = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WGYPBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            this.palTool.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridYblb)).BeginInit();
            this.palPage.SuspendLayout();
            this.palCondi.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeCategory
            // 
            this.treeCategory.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeCategory.HideSelection = false;
            this.treeCategory.Location = new System.Drawing.Point(0, 0);
            this.treeCategory.Name = "treeCategory";
            this.treeCategory.Size = new System.Drawing.Size(208, 531);
            this.treeCategory.TabIndex = 0;
            this.treeCategory.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeCategory_AfterExpand);
            // 
            // grdList
            // 
            this.grdList.AllowUserToAddRows = false;
            this.grdList.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.grdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BMMC00,
            this.YPMC00,
            this.WGYPBZMC,
            this.GJBZBM,
            this.GJBZMC,
            this.Column1,
            this.YPGG00,
            this.YPNM00,
            this.FYDJ00,
            this.MZFYDW,
            this.XYKC00,
            this.NSBL00,
            this.JXMC00,
            this.zbqmc0,
            this.SFJBYY,
            this.TSYBMC,
            this.PYSM00,
            this.YPTYM0,
            this.EYPMC0,
            this.WBSM00,
            this.Column4,
            this.YPBM00,
            this.YBLBMC,
            this.ZFBL00,
            this.F2J000,
            this.MZKFDW,
            this.ZJJL2J,
            this.JLDW00,
            this.M2J000,
            this.YKKCSL,
            this.KCDW00,
            this.K2J000,
            this.YBLB00,
            this.CYL000,
            this.YFID00,
            this.YPYFMC,
            this.PCID00,
            this.ZQCD00,
            this.YYSJDW,
            this.LSJ000,
            this.Z2J000,
            this.ZJJLDW,
            this.KSSJB0,
            this.YPSYSM,
            this.CFJB00,
            this.GZDJ00,
            this.MZDJ00,
            this.DPDJ00,
            this.SJDJ00,
            this.FBBH00,
            this.YBZXLB,
            this.SFPSYY,
            this.LBBH00,
            this.ZJMZCF,
            this.QZFS00,
            this.ZDXL00,
            this.PSLX00,
            this.PSMC00,
            this.MAXTS0,
            this.MAXZL0,
            this.YFPYFMC,
            this.PCMC00,
            this.ZQCS00,
            this.GXYTNB,
            this.JLDW01,
            this.GJJ000,
            this.JBYYML,
            this.YBDW00,
            this.YB2J00,
            this.ZQS000,
            this.colours,
            this.WGYPBZ});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdList.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.grdList.Location = new System.Drawing.Point(0, 36);
            this.grdList.Name = "grdList";
            this.grdList.RowHeadersWidth = 10;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdList.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdList.RowTemplate.Height = 15;
            this.grdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdList.Size = new System.Drawing.Size(690, 284);
            this.grdList.TabIndex = 13;
            this.grdList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdList_RowEnter);
            this.grdList.DoubleClick += new System.EventHandler(this.grdList_DoubleClick);
            this.grdList.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.grdList_RowPrePaint);
            this.grdList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdList_CellFormatting);
            this.grdList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdList_KeyDown);
            this.grdList.SelectionChanged += new System.EventHandler(this.grdList_SelectionChanged);
            this.grdList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grdList_KeyUp_1);
            // 
            // palTool
            // 
            this.palTool.CanvasColor = System.Drawing.SystemColors.Control;
            this.palTool.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.palTool.Controls.Add(this.txtYpsysm);
            this.palTool.Controls.Add(this.labYpName);
            this.palTool.Controls.Add(this.labPrice);
            this.palTool.Controls.Add(this.labYpmc);
            this.palTool.Controls.Add(this.gridYblb);
            this.palTool.Controls.Add(this.palPage);
            this.palTool.DialogResult = System.Windows.Forms.DialogResult.None;
            this.palTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.palTool.Location = new System.Drawing.Point(0, 320);
            this.palTool.Name = "palTool";
            this.palTool.Size = new System.Drawing.Size(690, 211);
            this.palTool.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.palTool.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.palTool.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.palTool.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.palTool.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.palTool.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.palTool.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palTool.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.palTool.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palTool.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.palTool.Style.GradientAngle = 90;
            this.palTool.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palTool.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palTool.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.palTool.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.palTool.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palTool.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palTool.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.palTool.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palTool.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palTool.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palTool.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.palTool.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.palTool.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palTool.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palTool.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.palTool.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palTool.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palTool.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palTool.TabIndex = 1;
            // 
            // txtYpsysm
            // 
            this.txtYpsysm.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtYpsysm.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtYpsysm.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.txtYpsysm.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtYpsysm.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtYpsysm.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtYpsysm.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtYpsysm.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.Class = "TextBoxBorder";
            this.txtYpsysm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYpsysm.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtYpsysm.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtYpsysm.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtYpsysm.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtYpsysm.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtYpsysm.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtYpsysm.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYpsysm.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtYpsysm.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtYpsysm.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtYpsysm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYpsysm.Location = new System.Drawing.Point(0, 102);
            this.txtYpsysm.Multiline = true;
            this.txtYpsysm.Name = "txtYpsysm";
            this.txtYpsysm.ReadOnly = true;
            this.txtYpsysm.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.txtYpsysm.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtYpsysm.Size = new System.Drawing.Size(690, 78);
            this.txtYpsysm.TabIndex = 26;
            this.txtYpsysm.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labYpName
            // 
            this.labYpName.BackColor = System.Drawing.Color.DarkCyan;
            // 
            // 
            // 
            this.labYpName.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labYpName.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labYpName.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labYpName.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.BorderBottomWidth = 1;
            this.labYpName.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labYpName.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labYpName.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labYpName.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.Class = "";
            this.labYpName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labYpName.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labYpName.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labYpName.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labYpName.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labYpName.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labYpName.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labYpName.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpName.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labYpName.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labYpName.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labYpName.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labYpName.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labYpName.Location = new System.Drawing.Point(307, 0);
            this.labYpName.Name = "labYpName";
            this.labYpName.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labYpName.Size = new System.Drawing.Size(52, 20);
            this.labYpName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labYpName.TabIndex = 25;
            this.labYpName.Text = "医保";
            this.labYpName.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labYpName.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labYpName.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // 
            // 
            this.labPrice.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labPrice.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labPrice.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labPrice.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labPrice.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labPrice.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labPrice.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.Class = "";
            this.labPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labPrice.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labPrice.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labPrice.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labPrice.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labPrice.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labPrice.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labPrice.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labPrice.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labPrice.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labPrice.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labPrice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labPrice.ForeColor = System.Drawing.Color.Blue;
            this.labPrice.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labPrice.Location = new System.Drawing.Point(88, 1);
            this.labPrice.Name = "labPrice";
            this.labPrice.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labPrice.Size = new System.Drawing.Size(94, 18);
            this.labPrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labPrice.TabIndex = 15;
            this.labPrice.Text = "合计：";
            this.labPrice.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labPrice.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labPrice.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labYpmc
            // 
            this.labYpmc.BackColor = System.Drawing.Color.LimeGreen;
            // 
            // 
            // 
            this.labYpmc.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labYpmc.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labYpmc.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labYpmc.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.BorderBottomWidth = 1;
            this.labYpmc.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.labYpmc.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labYpmc.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labYpmc.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labYpmc.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.Class = "";
            this.labYpmc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labYpmc.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labYpmc.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labYpmc.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labYpmc.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labYpmc.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labYpmc.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labYpmc.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labYpmc.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labYpmc.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labYpmc.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labYpmc.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.labYpmc.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labYpmc.Location = new System.Drawing.Point(365, 0);
            this.labYpmc.Name = "labYpmc";
            this.labYpmc.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labYpmc.Size = new System.Drawing.Size(50, 20);
            this.labYpmc.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labYpmc.TabIndex = 24;
            this.labYpmc.Text = "甲类";
            this.labYpmc.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labYpmc.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labYpmc.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // gridYblb
            // 
            this.gridYblb.AllowUserToAddRows = false;
            this.gridYblb.AllowUserToDeleteRows = false;
            this.gridYblb.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridYblb.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.gridYblb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridYblb.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridYblb.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridYblb.ColumnHeadersHeight = 20;
            this.gridYblb.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridYblb.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.YPMC002,
            this.ypbz00,
            this.Column2,
            this.Column3,
            this.NSBL002,
            this.dj0000,
            this.YBXMBH});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridYblb.DefaultCellStyle = dataGridViewCellStyle5;
            this.gridYblb.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridYblb.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridYblb.HighlightSelectedColumnHeaders = false;
            this.gridYblb.Location = new System.Drawing.Point(0, 0);
            this.gridYblb.Name = "gridYblb";
            this.gridYblb.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridYblb.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridYblb.RowHeadersWidth = 10;
            this.gridYblb.RowTemplate.Height = 15;
            this.gridYblb.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.gridYblb.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridYblb.Size = new System.Drawing.Size(690, 102);
            this.gridYblb.TabIndex = 14;
            this.gridYblb.CellToolTipTextNeeded += new System.Windows.Forms.DataGridViewCellToolTipTextNeededEventHandler(this.gridYblb_CellToolTipTextNeeded);
            // 
            // YPMC002
            // 
            this.YPMC002.DataPropertyName = "YPMC00";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.YPMC002.DefaultCellStyle = dataGridViewCellStyle7;
            this.YPMC002.HeaderText = "对照项目名称";
            this.YPMC002.Name = "YPMC002";
            this.YPMC002.ReadOnly = true;
            this.YPMC002.Width = 180;
            // 
            // ypbz00
            // 
            this.ypbz00.DataPropertyName = "YPSYSM";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.ypbz00.DefaultCellStyle = dataGridViewCellStyle8;
            this.ypbz00.HeaderText = "对照医保信息提示";
            this.ypbz00.Name = "ypbz00";
            this.ypbz00.ReadOnly = true;
            this.ypbz00.Width = 252;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "GJBZBM";
            this.Column2.HeaderText = "国家标准编码";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Visible = false;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "GJBZMC";
            this.Column3.HeaderText = "国家标准名称";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Visible = false;
            // 
            // NSBL002
            // 
            this.NSBL002.DataPropertyName = "NSBL00";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.NSBL002.DefaultCellStyle = dataGridViewCellStyle9;
            this.NSBL002.HeaderText = "数量";
            this.NSBL002.Name = "NSBL002";
            this.NSBL002.ReadOnly = true;
            this.NSBL002.Width = 50;
            // 
            // dj0000
            // 
            this.dj0000.DataPropertyName = "FYDJ00";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            this.dj0000.DefaultCellStyle = dataGridViewCellStyle10;
            this.dj0000.FillWeight = 98.08479F;
            this.dj0000.HeaderText = "单价";
            this.dj0000.Name = "dj0000";
            this.dj0000.ReadOnly = true;
            this.dj0000.Width = 50;
            // 
            // YBXMBH
            // 
            this.YBXMBH.DataPropertyName = "YBXMBH";
            this.YBXMBH.HeaderText = "医保项目编号";
            this.YBXMBH.Name = "YBXMBH";
            this.YBXMBH.ReadOnly = true;
            this.YBXMBH.Width = 150;
            // 
            // palPage
            // 
            this.palPage.CanvasColor = System.Drawing.SystemColors.Control;
            this.palPage.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.palPage.Controls.Add(this.linkMessage);
            this.palPage.Controls.Add(this.btnClose);
            this.palPage.Controls.Add(this.btnYpsysm);
            this.palPage.Controls.Add(this.btnContinue);
            this.palPage.Controls.Add(this.TxtName);
            this.palPage.Controls.Add(this.buttonX2);
            this.palPage.DialogResult = System.Windows.Forms.DialogResult.None;
            this.palPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.palPage.Location = new System.Drawing.Point(0, 180);
            this.palPage.Name = "palPage";
            this.palPage.Size = new System.Drawing.Size(690, 31);
            this.palPage.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.palPage.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.palPage.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.palPage.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.palPage.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.palPage.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.palPage.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palPage.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.palPage.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palPage.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.palPage.Style.GradientAngle = 90;
            this.palPage.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palPage.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palPage.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.palPage.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.palPage.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palPage.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palPage.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.palPage.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palPage.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palPage.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palPage.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.palPage.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.palPage.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palPage.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palPage.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.palPage.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palPage.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palPage.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palPage.TabIndex = 2;
            // 
            // linkMessage
            // 
            this.linkMessage.ActiveLinkColor = System.Drawing.Color.Red;
            this.linkMessage.AutoSize = true;
            this.linkMessage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkMessage.LinkColor = System.Drawing.Color.Red;
            this.linkMessage.Location = new System.Drawing.Point(21, 9);
            this.linkMessage.Name = "linkMessage";
            this.linkMessage.Size = new System.Drawing.Size(0, 14);
            this.linkMessage.TabIndex = 16;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnClose.Location = new System.Drawing.Point(528, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnClose.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnClose.Size = new System.Drawing.Size(50, 25);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnClose.TabIndex = 23;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnYpsysm
            // 
            this.btnYpsysm.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYpsysm.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnYpsysm.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnYpsysm.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnYpsysm.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnYpsysm.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnYpsysm.Location = new System.Drawing.Point(251, 3);
            this.btnYpsysm.Name = "btnYpsysm";
            this.btnYpsysm.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnYpsysm.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnYpsysm.Size = new System.Drawing.Size(81, 25);
            this.btnYpsysm.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnYpsysm.TabIndex = 18;
            this.btnYpsysm.Text = "查看药物手册";
            this.btnYpsysm.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnYpsysm.Click += new System.EventHandler(this.btnYpsysm_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnContinue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnContinue.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnContinue.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnContinue.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnContinue.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnContinue.Location = new System.Drawing.Point(335, 3);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnContinue.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnContinue.Size = new System.Drawing.Size(94, 25);
            this.btnContinue.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.btnContinue.TabIndex = 15;
            this.btnContinue.Text = "确定/继续";
            this.btnContinue.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // TxtName
            // 
            this.TxtName.AcceptsTab = true;
            // 
            // 
            // 
            this.TxtName.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.TxtName.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.TxtName.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtName.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtName.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtName.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtName.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.Class = "TextBoxBorder";
            this.TxtName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtName.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtName.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtName.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtName.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtName.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.TxtName.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.TxtName.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtName.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.TxtName.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.TxtName.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.TxtName.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.TxtName.Location = new System.Drawing.Point(150, 6);
            this.TxtName.Name = "TxtName";
            this.TxtName.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.TxtName.Size = new System.Drawing.Size(88, 21);
            this.TxtName.TabIndex = 22;
            this.TxtName.Visible = false;
            this.TxtName.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonX2.Location = new System.Drawing.Point(432, 3);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.buttonX2.Size = new System.Drawing.Size(93, 25);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.buttonX2.TabIndex = 17;
            this.buttonX2.Text = "确定";
            this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // palCondi
            // 
            this.palCondi.CanvasColor = System.Drawing.SystemColors.Control;
            this.palCondi.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.palCondi.Controls.Add(this.ckbLkc);
            this.palCondi.Controls.Add(this.txtMaxPrice);
            this.palCondi.Controls.Add(this.labelX1);
            this.palCondi.Controls.Add(this.chkXgyg);
            this.palCondi.Controls.Add(this.txtZfbl00);
            this.palCondi.Controls.Add(this.labelX3);
            this.palCondi.Controls.Add(this.txtPrice);
            this.palCondi.Controls.Add(this.labelX2);
            this.palCondi.Controls.Add(this.TxtValue);
            this.palCondi.Controls.Add(this.CmbMode);
            this.palCondi.Controls.Add(this.CmbMatch);
            this.palCondi.DialogResult = System.Windows.Forms.DialogResult.None;
            this.palCondi.Dock = System.Windows.Forms.DockStyle.Top;
            this.palCondi.Location = new System.Drawing.Point(0, 0);
            this.palCondi.Name = "palCondi";
            this.palCondi.Size = new System.Drawing.Size(690, 36);
            this.palCondi.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.palCondi.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.palCondi.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.palCondi.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.palCondi.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.palCondi.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.palCondi.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palCondi.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.palCondi.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palCondi.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.palCondi.Style.GradientAngle = 90;
            this.palCondi.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palCondi.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palCondi.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.palCondi.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.palCondi.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palCondi.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palCondi.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.palCondi.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palCondi.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palCondi.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palCondi.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.palCondi.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.palCondi.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.palCondi.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.palCondi.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.palCondi.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.palCondi.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.palCondi.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.palCondi.TabIndex = 0;
            // 
            // ckbLkc
            // 
            // 
            // 
            // 
            this.ckbLkc.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.ckbLkc.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.ckbLkc.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbLkc.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbLkc.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbLkc.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.ckbLkc.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.Class = "";
            this.ckbLkc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckbLkc.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbLkc.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbLkc.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbLkc.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.ckbLkc.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.ckbLkc.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ckbLkc.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.ckbLkc.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.ckbLkc.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.ckbLkc.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.ckbLkc.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.ckbLkc.Location = new System.Drawing.Point(307, 8);
            this.ckbLkc.Name = "ckbLkc";
            this.ckbLkc.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.ckbLkc.Size = new System.Drawing.Size(64, 23);
            this.ckbLkc.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.ckbLkc.TabIndex = 30;
            this.ckbLkc.Text = "零库存";
            this.ckbLkc.Visible = false;
            this.ckbLkc.CheckedChanged += new System.EventHandler(this.ckbLkc_CheckedChanged);
            // 
            // txtMaxPrice
            // 
            this.txtMaxPrice.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // 
            // 
            this.txtMaxPrice.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtMaxPrice.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.txtMaxPrice.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMaxPrice.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMaxPrice.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMaxPrice.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtMaxPrice.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.Class = "TextBoxBorder";
            this.txtMaxPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaxPrice.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMaxPrice.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMaxPrice.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMaxPrice.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtMaxPrice.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtMaxPrice.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtMaxPrice.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtMaxPrice.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtMaxPrice.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtMaxPrice.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtMaxPrice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMaxPrice.Location = new System.Drawing.Point(524, 7);
            this.txtMaxPrice.Name = "txtMaxPrice";
            this.txtMaxPrice.ReadOnly = true;
            this.txtMaxPrice.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.txtMaxPrice.Size = new System.Drawing.Size(57, 21);
            this.txtMaxPrice.TabIndex = 29;
            this.txtMaxPrice.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(462, 8);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX1.Size = new System.Drawing.Size(67, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX1.TabIndex = 28;
            this.labelX1.Text = "医保支付价";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // chkXgyg
            // 
            // 
            // 
            // 
            this.chkXgyg.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.chkXgyg.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.chkXgyg.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.chkXgyg.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.chkXgyg.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.chkXgyg.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.chkXgyg.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.Class = "";
            this.chkXgyg.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkXgyg.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.chkXgyg.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.chkXgyg.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.chkXgyg.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.chkXgyg.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.chkXgyg.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.chkXgyg.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.chkXgyg.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.chkXgyg.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.chkXgyg.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.chkXgyg.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.chkXgyg.Location = new System.Drawing.Point(251, 9);
            this.chkXgyg.Name = "chkXgyg";
            this.chkXgyg.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.chkXgyg.Size = new System.Drawing.Size(50, 23);
            this.chkXgyg.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.chkXgyg.TabIndex = 27;
            this.chkXgyg.Text = "习惯";
            this.chkXgyg.CheckedChanged += new System.EventHandler(this.chkXgyg_CheckedChanged);
            // 
            // txtZfbl00
            // 
            this.txtZfbl00.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // 
            // 
            this.txtZfbl00.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtZfbl00.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.txtZfbl00.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZfbl00.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZfbl00.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZfbl00.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtZfbl00.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.Class = "TextBoxBorder";
            this.txtZfbl00.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZfbl00.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZfbl00.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZfbl00.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZfbl00.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtZfbl00.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtZfbl00.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtZfbl00.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtZfbl00.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtZfbl00.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZfbl00.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtZfbl00.Location = new System.Drawing.Point(606, 8);
            this.txtZfbl00.Name = "txtZfbl00";
            this.txtZfbl00.ReadOnly = true;
            this.txtZfbl00.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.txtZfbl00.Size = new System.Drawing.Size(46, 21);
            this.txtZfbl00.TabIndex = 26;
            this.txtZfbl00.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labelX3.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX3.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX3.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX3.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX3.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(581, 8);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX3.Size = new System.Drawing.Size(39, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX3.TabIndex = 25;
            this.labelX3.Text = "自付";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtPrice
            // 
            this.txtPrice.BackColor = System.Drawing.SystemColors.ControlLightLight;
            // 
            // 
            // 
            this.txtPrice.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtPrice.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.txtPrice.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPrice.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPrice.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPrice.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtPrice.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.Class = "TextBoxBorder";
            this.txtPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrice.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPrice.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPrice.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPrice.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtPrice.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtPrice.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtPrice.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtPrice.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtPrice.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtPrice.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtPrice.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrice.Location = new System.Drawing.Point(403, 7);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.txtPrice.Size = new System.Drawing.Size(57, 21);
            this.txtPrice.TabIndex = 24;
            this.txtPrice.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(377, 8);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX2.Size = new System.Drawing.Size(36, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.labelX2.TabIndex = 23;
            this.labelX2.Text = "单价";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // TxtValue
            // 
            this.TxtValue.AcceptsTab = true;
            // 
            // 
            // 
            this.TxtValue.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.TxtValue.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.TxtValue.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtValue.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtValue.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtValue.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.TxtValue.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.Class = "TextBoxBorder";
            this.TxtValue.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TxtValue.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtValue.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtValue.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtValue.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.TxtValue.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.TxtValue.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.TxtValue.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.TxtValue.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.TxtValue.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.TxtValue.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.TxtValue.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TxtValue.Location = new System.Drawing.Point(4, 8);
            this.TxtValue.Name = "TxtValue";
            this.TxtValue.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.TxtValue.Size = new System.Drawing.Size(84, 21);
            this.TxtValue.TabIndex = 19;
            this.TxtValue.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.TxtValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtValue_KeyDown);
            this.TxtValue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TxtValue_MouseDown);
            this.TxtValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtValue_KeyUp);
            // 
            // CmbMode
            // 
            this.CmbMode.DisplayMember = "Text";
            this.CmbMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbMode.FormattingEnabled = true;
            this.CmbMode.ItemHeight = 15;
            this.CmbMode.Location = new System.Drawing.Point(92, 8);
            this.CmbMode.Name = "CmbMode";
            this.CmbMode.Size = new System.Drawing.Size(80, 21);
            this.CmbMode.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.CmbMode.TabIndex = 16;
            this.CmbMode.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // CmbMatch
            // 
            this.CmbMatch.DisplayMember = "Text";
            this.CmbMatch.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbMatch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbMatch.FormattingEnabled = true;
            this.CmbMatch.ItemHeight = 15;
            this.CmbMatch.Location = new System.Drawing.Point(173, 8);
            this.CmbMatch.Name = "CmbMatch";
            this.CmbMatch.Size = new System.Drawing.Size(80, 21);
            this.CmbMatch.Style = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.CmbMatch.TabIndex = 17;
            this.CmbMatch.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandableControl = this.treeCategory;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(208, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.expandableSplitter1.Size = new System.Drawing.Size(6, 531);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 14;
            this.expandableSplitter1.TabStop = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.VS2005;
            this.panelEx1.Controls.Add(this.grdList);
            this.panelEx1.Controls.Add(this.palCondi);
            this.panelEx1.Controls.Add(this.palTool);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(214, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(690, 531);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx1.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx1.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 15;
            // 
            // BMMC00
            // 
            this.BMMC00.DataPropertyName = "HXMC00";
            this.BMMC00.HeaderText = "化学名称";
            this.BMMC00.Name = "BMMC00";
            this.BMMC00.ReadOnly = true;
            this.BMMC00.Width = 80;
            // 
            // YPMC00
            // 
            this.YPMC00.DataPropertyName = "YPMC00";
            this.YPMC00.HeaderText = "      药品名称";
            this.YPMC00.Name = "YPMC00";
            this.YPMC00.ReadOnly = true;
            this.YPMC00.Width = 150;
            // 
            // WGYPBZMC
            // 
            this.WGYPBZMC.HeaderText = "外购药品标志";
            this.WGYPBZMC.Name = "WGYPBZMC";
            this.WGYPBZMC.Visible = false;
            this.WGYPBZMC.Width = 90;
            // 
            // GJBZBM
            // 
            this.GJBZBM.DataPropertyName = "GJBZBM";
            this.GJBZBM.HeaderText = "国家标准医保编码";
            this.GJBZBM.Name = "GJBZBM";
            this.GJBZBM.Visible = false;
            // 
            // GJBZMC
            // 
            this.GJBZMC.DataPropertyName = "GJBZMC";
            this.GJBZMC.HeaderText = "国家标准医保名称";
            this.GJBZMC.Name = "GJBZMC";
            this.GJBZMC.Visible = false;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "SJQ000";
            this.Column1.HeaderText = "4+7";
            this.Column1.Name = "Column1";
            this.Column1.Visible = false;
            this.Column1.Width = 40;
            // 
            // YPGG00
            // 
            this.YPGG00.DataPropertyName = "YPGG00";
            this.YPGG00.HeaderText = "规格";
            this.YPGG00.Name = "YPGG00";
            this.YPGG00.ReadOnly = true;
            this.YPGG00.Width = 160;
            // 
            // YPNM00
            // 
            this.YPNM00.DataPropertyName = "YPNM00";
            this.YPNM00.HeaderText = "药品内码";
            this.YPNM00.Name = "YPNM00";
            this.YPNM00.ReadOnly = true;
            this.YPNM00.Visible = false;
            // 
            // FYDJ00
            // 
            this.FYDJ00.DataPropertyName = "FYDJ00";
            this.FYDJ00.HeaderText = "单价";
            this.FYDJ00.Name = "FYDJ00";
            this.FYDJ00.ReadOnly = true;
            this.FYDJ00.Width = 50;
            // 
            // MZFYDW
            // 
            this.MZFYDW.DataPropertyName = "MZFYDW";
            this.MZFYDW.HeaderText = "单位";
            this.MZFYDW.Name = "MZFYDW";
            this.MZFYDW.ReadOnly = true;
            this.MZFYDW.Width = 40;
            // 
            // XYKC00
            // 
            this.XYKC00.DataPropertyName = "XYKC00";
            this.XYKC00.FillWeight = 1.310903F;
            this.XYKC00.HeaderText = "库存";
            this.XYKC00.Name = "XYKC00";
            this.XYKC00.ReadOnly = true;
            // 
            // NSBL00
            // 
            this.NSBL00.DataPropertyName = "NSBL00";
            this.NSBL00.HeaderText = "数量";
            this.NSBL00.Name = "NSBL00";
            this.NSBL00.Visible = false;
            // 
            // JXMC00
            // 
            this.JXMC00.DataPropertyName = "JXMC00";
            this.JXMC00.HeaderText = "剂型";
            this.JXMC00.Name = "JXMC00";
            this.JXMC00.ReadOnly = true;
            this.JXMC00.Width = 50;
            // 
            // zbqmc0
            // 
            this.zbqmc0.DataPropertyName = "zbqmc0";
            this.zbqmc0.HeaderText = "中标期";
            this.zbqmc0.Name = "zbqmc0";
            this.zbqmc0.Width = 60;
            // 
            // SFJBYY
            // 
            this.SFJBYY.DataPropertyName = "SFJBYY";
            this.SFJBYY.HeaderText = "基药";
            this.SFJBYY.Name = "SFJBYY";
            this.SFJBYY.Width = 40;
            // 
            // TSYBMC
            // 
            this.TSYBMC.DataPropertyName = "TSYBMC";
            this.TSYBMC.HeaderText = "医保用药";
            this.TSYBMC.Name = "TSYBMC";
            this.TSYBMC.ReadOnly = true;
            this.TSYBMC.Width = 80;
            // 
            // PYSM00
            // 
            this.PYSM00.DataPropertyName = "PYSM00";
            this.PYSM00.HeaderText = "拼音码";
            this.PYSM00.Name = "PYSM00";
            this.PYSM00.ReadOnly = true;
            this.PYSM00.Width = 55;
            // 
            // YPTYM0
            // 
            this.YPTYM0.DataPropertyName = "YPMC02";
            this.YPTYM0.HeaderText = "通用名";
            this.YPTYM0.Name = "YPTYM0";
            // 
            // EYPMC0
            // 
            this.EYPMC0.DataPropertyName = "EYPMC0";
            this.EYPMC0.HeaderText = "英文名";
            this.EYPMC0.Name = "EYPMC0";
            this.EYPMC0.ReadOnly = true;
            // 
            // WBSM00
            // 
            this.WBSM00.DataPropertyName = "WBSM00";
            this.WBSM00.FillWeight = 63.79972F;
            this.WBSM00.HeaderText = "五笔码";
            this.WBSM00.Name = "WBSM00";
            this.WBSM00.ReadOnly = true;
            this.WBSM00.Width = 55;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ZLDJMC";
            this.Column4.HeaderText = "抗肿瘤药物等级";
            this.Column4.Name = "Column4";
            // 
            // YPBM00
            // 
            this.YPBM00.DataPropertyName = "YPBM00";
            this.YPBM00.HeaderText = "代码";
            this.YPBM00.Name = "YPBM00";
            this.YPBM00.ReadOnly = true;
            this.YPBM00.Width = 70;
            // 
            // YBLBMC
            // 
            this.YBLBMC.DataPropertyName = "YBLBMC";
            this.YBLBMC.FillWeight = 163.9527F;
            this.YBLBMC.HeaderText = "医保";
            this.YBLBMC.Name = "YBLBMC";
            this.YBLBMC.ReadOnly = true;
            this.YBLBMC.Visible = false;
            this.YBLBMC.Width = 55;
            // 
            // ZFBL00
            // 
            this.ZFBL00.DataPropertyName = "ZFBL00";
            this.ZFBL00.FillWeight = 164.0461F;
            this.ZFBL00.HeaderText = "自付";
            this.ZFBL00.Name = "ZFBL00";
            this.ZFBL00.ReadOnly = true;
            this.ZFBL00.Visible = false;
            this.ZFBL00.Width = 55;
            // 
            // F2J000
            // 
            this.F2J000.DataPropertyName = "F2J000";
            this.F2J000.HeaderText = "MZKF/J";
            this.F2J000.Name = "F2J000";
            this.F2J000.ReadOnly = true;
            this.F2J000.Visible = false;
            // 
            // MZKFDW
            // 
            this.MZKFDW.DataPropertyName = "MZKFDW";
            this.MZKFDW.HeaderText = "门诊开方单位";
            this.MZKFDW.Name = "MZKFDW";
            this.MZKFDW.ReadOnly = true;
            this.MZKFDW.Visible = false;
            // 
            // ZJJL2J
            // 
            this.ZJJL2J.DataPropertyName = "ZJJL2J";
            this.ZJJL2J.FillWeight = 58.39035F;
            this.ZJJL2J.HeaderText = "中间计量/剂量 转换率";
            this.ZJJL2J.Name = "ZJJL2J";
            this.ZJJL2J.ReadOnly = true;
            this.ZJJL2J.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ZJJL2J.Visible = false;
            this.ZJJL2J.Width = 24;
            // 
            // JLDW00
            // 
            this.JLDW00.DataPropertyName = "JLDW00";
            this.JLDW00.HeaderText = "剂量单位";
            this.JLDW00.Name = "JLDW00";
            this.JLDW00.ReadOnly = true;
            this.JLDW00.Visible = false;
            // 
            // M2J000
            // 
            this.M2J000.DataPropertyName = "M2J000";
            this.M2J000.HeaderText = "M/J转换率";
            this.M2J000.Name = "M2J000";
            this.M2J000.ReadOnly = true;
            this.M2J000.Visible = false;
            // 
            // YKKCSL
            // 
            this.YKKCSL.DataPropertyName = "YKKCSL";
            this.YKKCSL.HeaderText = "YKKCSL";
            this.YKKCSL.Name = "YKKCSL";
            this.YKKCSL.Visible = false;
            // 
            // KCDW00
            // 
            this.KCDW00.DataPropertyName = "KCDW00";
            this.KCDW00.HeaderText = "KCDW00";
            this.KCDW00.Name = "KCDW00";
            this.KCDW00.Visible = false;
            // 
            // K2J000
            // 
            this.K2J000.DataPropertyName = "K2J000";
            this.K2J000.HeaderText = "K2J000";
            this.K2J000.Name = "K2J000";
            this.K2J000.Visible = false;
            // 
            // YBLB00
            // 
            this.YBLB00.DataPropertyName = "YBLB00";
            this.YBLB00.HeaderText = "医保ID";
            this.YBLB00.Name = "YBLB00";
            this.YBLB00.ReadOnly = true;
            this.YBLB00.Visible = false;
            // 
            // CYL000
            // 
            this.CYL000.DataPropertyName = "CYL000";
            this.CYL000.HeaderText = "CYL000";
            this.CYL000.Name = "CYL000";
            this.CYL000.Visible = false;
            // 
            // YFID00
            // 
            this.YFID00.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.YFID00.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.YFID00.DataPropertyName = "YFID00";
            this.YFID00.HeaderText = "用法ID";
            this.YFID00.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.YFID00.Name = "YFID00";
            this.YFID00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.YFID00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.YFID00.TextAlignment = System.Drawing.StringAlignment.Near;
            this.YFID00.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.YFID00.Visible = false;
            // 
            // YPYFMC
            // 
            this.YPYFMC.DataPropertyName = "YPYFMC";
            this.YPYFMC.HeaderText = "YPYFMC";
            this.YPYFMC.Name = "YPYFMC";
            this.YPYFMC.Visible = false;
            // 
            // PCID00
            // 
            this.PCID00.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.PCID00.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.PCID00.DataPropertyName = "PCID00";
            this.PCID00.HeaderText = "频次";
            this.PCID00.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.PCID00.Name = "PCID00";
            this.PCID00.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PCID00.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.PCID00.TextAlignment = System.Drawing.StringAlignment.Near;
            this.PCID00.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.PCID00.Visible = false;
            // 
            // ZQCD00
            // 
            this.ZQCD00.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.ZQCD00.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.ZQCD00.DataPropertyName = "ZQCD00";
            this.ZQCD00.HeaderText = "ZQCD00";
            this.ZQCD00.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ZQCD00.Name = "ZQCD00";
            this.ZQCD00.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ZQCD00.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.ZQCD00.Visible = false;
            // 
            // YYSJDW
            // 
            this.YYSJDW.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.YYSJDW.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.YYSJDW.DataPropertyName = "YYSJDW";
            this.YYSJDW.HeaderText = "YYSJDW";
            this.YYSJDW.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.YYSJDW.Name = "YYSJDW";
            this.YYSJDW.TextAlignment = System.Drawing.StringAlignment.Near;
            this.YYSJDW.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.YYSJDW.Visible = false;
            // 
            // LSJ000
            // 
            this.LSJ000.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.LSJ000.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.LSJ000.DataPropertyName = "LSJ000";
            this.LSJ000.HeaderText = "LSJ000";
            this.LSJ000.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.LSJ000.Name = "LSJ000";
            this.LSJ000.TextAlignment = System.Drawing.StringAlignment.Near;
            this.LSJ000.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.LSJ000.Visible = false;
            // 
            // Z2J000
            // 
            this.Z2J000.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.Z2J000.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.Z2J000.DataPropertyName = "Z2J000";
            this.Z2J000.HeaderText = "Z2J000";
            this.Z2J000.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.Z2J000.Name = "Z2J000";
            this.Z2J000.TextAlignment = System.Drawing.StringAlignment.Near;
            this.Z2J000.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.Z2J000.Visible = false;
            // 
            // ZJJLDW
            // 
            this.ZJJLDW.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.ZJJLDW.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.ZJJLDW.DataPropertyName = "ZJJLDW";
            this.ZJJLDW.HeaderText = "ZJJLDW";
            this.ZJJLDW.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.ZJJLDW.Name = "ZJJLDW";
            this.ZJJLDW.TextAlignment = System.Drawing.StringAlignment.Near;
            this.ZJJLDW.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.ZJJLDW.Visible = false;
            // 
            // KSSJB0
            // 
            this.KSSJB0.DataPropertyName = "KSSJB0";
            this.KSSJB0.HeaderText = "抗生素级别";
            this.KSSJB0.Name = "KSSJB0";
            this.KSSJB0.Visible = false;
            // 
            // YPSYSM
            // 
            this.YPSYSM.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.YPSYSM.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.YPSYSM.DataPropertyName = "YPSYSM";
            this.YPSYSM.HeaderText = "药品使用说明";
            this.YPSYSM.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.YPSYSM.Name = "YPSYSM";
            this.YPSYSM.TextAlignment = System.Drawing.StringAlignment.Near;
            this.YPSYSM.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.YPSYSM.Visible = false;
            // 
            // CFJB00
            // 
            this.CFJB00.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.CFJB00.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.CFJB00.DataPropertyName = "CFJB00";
            this.CFJB00.HeaderText = "处方级别";
            this.CFJB00.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.CFJB00.Name = "CFJB00";
            this.CFJB00.TextAlignment = System.Drawing.StringAlignment.Near;
            this.CFJB00.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.CFJB00.Visible = false;
            // 
            // GZDJ00
            // 
            this.GZDJ00.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.GZDJ00.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.GZDJ00.DataPropertyName = "GZDJ00";
            this.GZDJ00.HeaderText = "贵重等级";
            this.GZDJ00.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.GZDJ00.Name = "GZDJ00";
            this.GZDJ00.TextAlignment = System.Drawing.StringAlignment.Near;
            this.GZDJ00.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.GZDJ00.Visible = false;
            // 
            // MZDJ00
            // 
            this.MZDJ00.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.MZDJ00.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.MZDJ00.DataPropertyName = "MZDJ00";
            this.MZDJ00.HeaderText = "麻醉等级";
            this.MZDJ00.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.MZDJ00.Name = "MZDJ00";
            this.MZDJ00.TextAlignment = System.Drawing.StringAlignment.Near;
            this.MZDJ00.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.MZDJ00.Visible = false;
            // 
            // DPDJ00
            // 
            this.DPDJ00.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.DPDJ00.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.DPDJ00.DataPropertyName = "DPDJ00";
            this.DPDJ00.HeaderText = "毒品等级";
            this.DPDJ00.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.DPDJ00.Name = "DPDJ00";
            this.DPDJ00.TextAlignment = System.Drawing.StringAlignment.Near;
            this.DPDJ00.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.DPDJ00.Visible = false;
            // 
            // SJDJ00
            // 
            this.SJDJ00.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Top)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.SJDJ00.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.SJDJ00.DataPropertyName = "SJDJ00";
            this.SJDJ00.HeaderText = "神经等级";
            this.SJDJ00.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.SJDJ00.Name = "SJDJ00";
            this.SJDJ00.TextAlignment = System.Drawing.StringAlignment.Near;
            this.SJDJ00.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.SJDJ00.Visible = false;
            // 
            // FBBH00
            // 
            this.FBBH00.DataPropertyName = "FBBH00";
            this.FBBH00.HeaderText = "费别编号";
            this.FBBH00.Name = "FBBH00";
            this.FBBH00.Visible = false;
            // 
            // YBZXLB
            // 
            this.YBZXLB.HeaderText = "医保中心类别";
            this.YBZXLB.Name = "YBZXLB";
            this.YBZXLB.Visible = false;
            // 
            // SFPSYY
            // 
            this.SFPSYY.DataPropertyName = "SFPSYY";
            this.SFPSYY.HeaderText = "SFPSYY是否皮试用药";
            this.SFPSYY.Name = "SFPSYY";
            this.SFPSYY.Visible = false;
            // 
            // LBBH00
            // 
            this.LBBH00.DataPropertyName = "LBBH00";
            this.LBBH00.HeaderText = "药品大类编号";
            this.LBBH00.Name = "LBBH00";
            this.LBBH00.Visible = false;
            // 
            // ZJMZCF
            // 
            this.ZJMZCF.DataPropertyName = "ZJMZCF";
            this.ZJMZCF.HeaderText = "ZJMZCF";
            this.ZJMZCF.Name = "ZJMZCF";
            this.ZJMZCF.Visible = false;
            // 
            // QZFS00
            // 
            this.QZFS00.DataPropertyName = "QZFS00";
            this.QZFS00.HeaderText = "QZFS00";
            this.QZFS00.Name = "QZFS00";
            this.QZFS00.Visible = false;
            // 
            // ZDXL00
            // 
            this.ZDXL00.DataPropertyName = "ZDXL00";
            this.ZDXL00.HeaderText = "ZDXL00";
            this.ZDXL00.Name = "ZDXL00";
            this.ZDXL00.Visible = false;
            // 
            // PSLX00
            // 
            this.PSLX00.DataPropertyName = "PSLX00";
            this.PSLX00.HeaderText = "PSLX00";
            this.PSLX00.Name = "PSLX00";
            this.PSLX00.Visible = false;
            // 
            // PSMC00
            // 
            this.PSMC00.DataPropertyName = "PSMC00";
            this.PSMC00.HeaderText = "PSMC00";
            this.PSMC00.Name = "PSMC00";
            this.PSMC00.Visible = false;
            // 
            // MAXTS0
            // 
            this.MAXTS0.DataPropertyName = "MAXTS0";
            this.MAXTS0.HeaderText = "MAXTS0";
            this.MAXTS0.Name = "MAXTS0";
            this.MAXTS0.Visible = false;
            // 
            // MAXZL0
            // 
            this.MAXZL0.DataPropertyName = "MAXZL0";
            this.MAXZL0.HeaderText = "MAXZL0";
            this.MAXZL0.Name = "MAXZL0";
            this.MAXZL0.Visible = false;
            // 
            // YFPYFMC
            // 
            this.YFPYFMC.DataPropertyName = "YFPYFMC";
            this.YFPYFMC.HeaderText = "YFPYFMC";
            this.YFPYFMC.Name = "YFPYFMC";
            this.YFPYFMC.Visible = false;
            // 
            // PCMC00
            // 
            this.PCMC00.DataPropertyName = "PCMC00";
            this.PCMC00.HeaderText = "PCMC00";
            this.PCMC00.Name = "PCMC00";
            this.PCMC00.Visible = false;
            // 
            // ZQCS00
            // 
            this.ZQCS00.DataPropertyName = "ZQCS00";
            this.ZQCS00.HeaderText = "ZQCS00";
            this.ZQCS00.Name = "ZQCS00";
            this.ZQCS00.Visible = false;
            // 
            // GXYTNB
            // 
            this.GXYTNB.DataPropertyName = "GXYTNB";
            this.GXYTNB.HeaderText = "GXYTNB";
            this.GXYTNB.Name = "GXYTNB";
            this.GXYTNB.Visible = false;
            // 
            // JLDW01
            // 
            this.JLDW01.DataPropertyName = "JLDW01";
            this.JLDW01.HeaderText = "JLDW01";
            this.JLDW01.Name = "JLDW01";
            this.JLDW01.Visible = false;
            // 
            // GJJ000
            // 
            this.GJJ000.DataPropertyName = "GJJ000";
            this.GJJ000.HeaderText = "GJJ000";
            this.GJJ000.Name = "GJJ000";
            this.GJJ000.Visible = false;
            // 
            // JBYYML
            // 
            this.JBYYML.DataPropertyName = "JBYYML";
            this.JBYYML.HeaderText = "JBYYML";
            this.JBYYML.Name = "JBYYML";
            this.JBYYML.Visible = false;
            // 
            // YBDW00
            // 
            this.YBDW00.DataPropertyName = "YBDW00";
            this.YBDW00.HeaderText = "YBDW00";
            this.YBDW00.Name = "YBDW00";
            this.YBDW00.Visible = false;
            // 
            // YB2J00
            // 
            this.YB2J00.DataPropertyName = "YB2J00";
            this.YB2J00.HeaderText = "YB2J00";
            this.YB2J00.Name = "YB2J00";
            this.YB2J00.Visible = false;
            // 
            // ZQS000
            // 
            this.ZQS000.DataPropertyName = "ZQS000";
            this.ZQS000.HeaderText = "ZQS000";
            this.ZQS000.Name = "ZQS000";
            this.ZQS000.Visible = false;
            // 
            // colours
            // 
            this.colours.DataPropertyName = "colours";
            this.colours.HeaderText = "colours";
            this.colours.Name = "colours";
            this.colours.Visible = false;
            // 
            // WGYPBZ
            // 
            this.WGYPBZ.DataPropertyName = "WGYPBZ";
            this.WGYPBZ.HeaderText = "WGYPBZ";
            this.WGYPBZ.Name = "WGYPBZ";
            this.WGYPBZ.Visible = false;
            // 
            // DrugInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 531);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.expandableSplitter1);
            this.Controls.Add(this.treeCategory);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DrugInputForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DrugInputForm";
            this.Load += new System.EventHandler(this.DrugInputForm_Load);
            this.Shown += new System.EventHandler(this.DrugInputForm_Shown);
            this.VisibleChanged += new System.EventHandler(this.DrugInputForm_VisibleChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.DrugInputForm_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            this.palTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridYblb)).EndInit();
            this.palPage.ResumeLayout(false);
            this.palPage.PerformLayout();
            this.palCondi.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
