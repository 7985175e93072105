using System;
using System.Windows.Forms;

namespace Medical.Common.Util
{
    public class FrmDiagnoses_Category : System.Windows.Forms.Form
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        ///
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.TreeView trvCategory;
        private System.Windows.Forms.Splitter splitter1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbKscy;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbGrcy;
        private DevComponents.DotNetBar.ButtonX btnOkContinue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ICD9002;
        private System.Windows.Forms.DataGridViewTextBoxColumn JBMC002;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDYBZBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDYJBMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGJBZBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGJBZMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn PYSM002;
        private System.Windows.Forms.DataGridViewTextBoxColumn WBSM002;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRBMC0;
        private System.Windows.Forms.DataGridViewTextBoxColumn SFCRB0;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnOkContinue = new DevComponents.DotNetBar.ButtonX();
            this.cbGrcy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbKscy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.comboBoxEx2 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.comboItem8 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ICD9002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JBMC002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDYBZBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDYJBMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGJBZBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGJBZMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PYSM002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WBSM002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRBMC0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SFCRB0 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trvCategory = new System.Windows.Forms.TreeView();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnOkContinue);
            this.panelEx1.Controls.Add(this.cbGrcy);
            this.panelEx1.Controls.Add(this.cbKscy);
            this.panelEx1.Controls.Add(this.textBoxX1);
            this.panelEx1.Controls.Add(this.comboBoxEx2);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.Controls.Add(this.comboBoxEx1);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(238, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(646, 34);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 3;
            // 
            // btnOkContinue
            // 
            this.btnOkContinue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOkContinue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnOkContinue.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOkContinue.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOkContinue.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnOkContinue.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnOkContinue.Location = new System.Drawing.Point(579, 6);
            this.btnOkContinue.Name = "btnOkContinue";
            this.btnOkContinue.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnOkContinue.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnOkContinue.Size = new System.Drawing.Size(64, 23);
            this.btnOkContinue.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOkContinue.TabIndex = 10;
            this.btnOkContinue.Text = "确定继续";
            this.btnOkContinue.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnOkContinue.Visible = false;
            this.btnOkContinue.Click += new System.EventHandler(this.btnOkContinue_Click);
            // 
            // cbGrcy
            // 
            // 
            // 
            // 
            this.cbGrcy.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.cbGrcy.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.cbGrcy.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbGrcy.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbGrcy.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbGrcy.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbGrcy.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.Class = "";
            this.cbGrcy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbGrcy.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbGrcy.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbGrcy.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbGrcy.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbGrcy.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.cbGrcy.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.cbGrcy.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbGrcy.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.cbGrcy.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.cbGrcy.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.cbGrcy.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbGrcy.Location = new System.Drawing.Point(326, 6);
            this.cbGrcy.Name = "cbGrcy";
            this.cbGrcy.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.cbGrcy.Size = new System.Drawing.Size(74, 23);
            this.cbGrcy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbGrcy.TabIndex = 9;
            this.cbGrcy.Text = "个人常用";
            this.cbGrcy.CheckedChanged += new System.EventHandler(this.cbCyzd_CheckedChanged);
            // 
            // cbKscy
            // 
            // 
            // 
            // 
            this.cbKscy.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.cbKscy.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.cbKscy.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbKscy.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbKscy.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbKscy.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbKscy.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.Class = "";
            this.cbKscy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbKscy.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbKscy.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbKscy.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbKscy.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbKscy.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.cbKscy.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.cbKscy.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.cbKscy.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.cbKscy.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.cbKscy.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.cbKscy.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbKscy.Location = new System.Drawing.Point(401, 6);
            this.cbKscy.Name = "cbKscy";
            this.cbKscy.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.cbKscy.Size = new System.Drawing.Size(74, 23);
            this.cbKscy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbKscy.TabIndex = 8;
            this.cbKscy.Text = "科室常用";
            this.cbKscy.CheckedChanged += new System.EventHandler(this.cbCyzd_CheckedChanged);
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.textBoxX1.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.textBoxX1.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.textBoxX1.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.textBoxX1.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.textBoxX1.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.textBoxX1.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.textBoxX1.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.textBoxX1.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.textBoxX1.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.textBoxX1.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.textBoxX1.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.textBoxX1.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.textBoxX1.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.textBoxX1.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.textBoxX1.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.textBoxX1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxX1.Location = new System.Drawing.Point(39, 6);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.textBoxX1.Size = new System.Drawing.Size(88, 21);
            this.textBoxX1.TabIndex = 0;
            this.textBoxX1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.textBoxX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxX1_KeyDown);
            this.textBoxX1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxX1_KeyUp);
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DisplayMember = "Text";
            this.comboBoxEx2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.ItemHeight = 15;
            this.comboBoxEx2.Items.AddRange(new object[] {
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7,
            this.comboItem8});
            this.comboBoxEx2.Location = new System.Drawing.Point(167, 6);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.Size = new System.Drawing.Size(73, 21);
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx2.TabIndex = 4;
            this.comboBoxEx2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // comboItem4
            // 
            this.comboItem4.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem4.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem4.Text = "编码";
            this.comboItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem5
            // 
            this.comboItem5.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem5.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem5.Text = "名称";
            this.comboItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem6
            // 
            this.comboItem6.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem6.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem6.Text = "拼音码";
            this.comboItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem7
            // 
            this.comboItem7.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem7.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem7.Text = "五笔码";
            this.comboItem7.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem7.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem8
            // 
            this.comboItem8.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem8.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem8.Text = "拼音&编码";
            this.comboItem8.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem8.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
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
            this.labelX2.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(133, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX2.Size = new System.Drawing.Size(48, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "条件：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.Location = new System.Drawing.Point(528, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnExit.Size = new System.Drawing.Size(47, 23);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退 出";
            this.btnExit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnOk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnOk.Location = new System.Drawing.Point(475, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnOk.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnOk.Size = new System.Drawing.Size(49, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确 定";
            this.btnOk.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3});
            this.comboBoxEx1.Location = new System.Drawing.Point(246, 6);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(81, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx1.TabIndex = 2;
            this.comboBoxEx1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // comboItem1
            // 
            this.comboItem1.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem1.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem1.Text = "向后匹配";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem2
            // 
            this.comboItem2.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem2.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem2.Text = "前后匹配";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem3
            // 
            this.comboItem3.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem3.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem3.Text = "完全模糊";
            this.comboItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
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
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(5, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX1.Size = new System.Drawing.Size(48, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "查找：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ICD9002,
            this.JBMC002,
            this.colDYBZBM,
            this.colDYJBMC,
            this.colGJBZBM,
            this.colGJBZMC,
            this.PYSM002,
            this.WBSM002,
            this.CRBMC0,
            this.SFCRB0});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewX1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewX1.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dataGridViewX1.Location = new System.Drawing.Point(238, 34);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(646, 364);
            this.dataGridViewX1.TabIndex = 4;
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dataGridViewX1_RowPrePaint);
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewX1_KeyDown);
            // 
            // ICD9002
            // 
            this.ICD9002.DataPropertyName = "ICD900";
            this.ICD9002.HeaderText = "ICD10编码";
            this.ICD9002.Name = "ICD9002";
            this.ICD9002.ReadOnly = true;
            this.ICD9002.Visible = false;
            // 
            // JBMC002
            // 
            this.JBMC002.DataPropertyName = "JBMC00";
            this.JBMC002.HeaderText = "编码名称";
            this.JBMC002.Name = "JBMC002";
            this.JBMC002.ReadOnly = true;
            this.JBMC002.Width = 200;
            // 
            // colDYBZBM
            // 
            this.colDYBZBM.DataPropertyName = "DYBZBM";
            this.colDYBZBM.HeaderText = "国家医保编码";
            this.colDYBZBM.Name = "colDYBZBM";
            this.colDYBZBM.ReadOnly = true;
            this.colDYBZBM.Width = 85;
            // 
            // colDYJBMC
            // 
            this.colDYJBMC.DataPropertyName = "DYJBMC";
            this.colDYJBMC.HeaderText = "国家医保名称";
            this.colDYJBMC.Name = "colDYJBMC";
            this.colDYJBMC.ReadOnly = true;
            this.colDYJBMC.Width = 85;
            // 
            // colGJBZBM
            // 
            this.colGJBZBM.DataPropertyName = "GJBZBM";
            this.colGJBZBM.HeaderText = "国家标准医保编码";
            this.colGJBZBM.Name = "colGJBZBM";
            this.colGJBZBM.ReadOnly = true;
            this.colGJBZBM.Visible = false;
            this.colGJBZBM.Width = 120;
            // 
            // colGJBZMC
            // 
            this.colGJBZMC.DataPropertyName = "GJBZMC";
            this.colGJBZMC.HeaderText = "国家标准医保名称";
            this.colGJBZMC.Name = "colGJBZMC";
            this.colGJBZMC.ReadOnly = true;
            this.colGJBZMC.Visible = false;
            this.colGJBZMC.Width = 120;
            // 
            // PYSM002
            // 
            this.PYSM002.DataPropertyName = "PYSM00";
            this.PYSM002.HeaderText = "拼音首码";
            this.PYSM002.Name = "PYSM002";
            this.PYSM002.ReadOnly = true;
            // 
            // WBSM002
            // 
            this.WBSM002.DataPropertyName = "WBSM00";
            this.WBSM002.HeaderText = "五笔首码";
            this.WBSM002.Name = "WBSM002";
            this.WBSM002.ReadOnly = true;
            // 
            // CRBMC0
            // 
            this.CRBMC0.DataPropertyName = "CRBMC0";
            this.CRBMC0.HeaderText = "传染病名称";
            this.CRBMC0.Name = "CRBMC0";
            this.CRBMC0.ReadOnly = true;
            // 
            // SFCRB0
            // 
            this.SFCRB0.DataPropertyName = "SFCRB0";
            this.SFCRB0.HeaderText = "是否传染病";
            this.SFCRB0.Name = "SFCRB0";
            this.SFCRB0.ReadOnly = true;
            this.SFCRB0.Visible = false;
            // 
            // trvCategory
            // 
            this.trvCategory.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvCategory.HideSelection = false;
            this.trvCategory.Location = new System.Drawing.Point(0, 0);
            this.trvCategory.Name = "trvCategory";
            this.trvCategory.Size = new System.Drawing.Size(238, 398);
            this.trvCategory.TabIndex = 2;
            this.trvCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trvCategory_KeyDown);
            this.trvCategory.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.trvCategory_AfterExpand);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(238, 34);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 364);
            this.splitter1.TabIndex = 5;
            this.splitter1.TabStop = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // FrmDiagnoses_Category
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 398);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.trvCategory);
            this.KeyPreview = true;
            this.Name = "FrmDiagnoses_Category";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "国际病例标准分类码";
            this.Load += new System.EventHandler(this.FrmDiagSearch_Load);
            this.Shown += new System.EventHandler(this.FrmDiagnoses_Category_Shown);
            this.VisibleChanged += new System.EventHandler(this.FrmDiagnoses_Category_VisibleChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDiagnoses_Category_KeyUp);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region 变量
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 选中的结果
        /// </summary>
        public string jbmc00 = "";
        public string icd900 = "";
        public string pysm00 = "";
        public string wbsm00 = "";
        /// <summary>
        /// 选中标志
        /// </summary>
        public string flage00 = "0";
        /// <summary>
        /// 搜索记录数
        /// </summary>
        private string strRows = "";
        public string gjbzbm = "";
        public string gjbzmc = "";

        /// <summary>
        /// 逻辑处理
        /// </summary>
        private Com.Obvivio.PubSystem.Common.Handler.DiagnosesCategoryHandler handler = new Com.Obvivio.PubSystem.Common.Handler.DiagnosesCategoryHandler();

        private bool OkContinueVisible = false;
        public System.Collections.ArrayList resultList = new System.Collections.ArrayList();
        #endregion
        #region 窗体事件

        /// <summary>
        /// 构造
        /// </summary>
        public FrmDiagnoses_Category()
        {
            InitializeComponent();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            this.Load += (s, e) => Init(); // on the form's thread: Mono's X11 driver hangs when a worker thread draws
            if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N") == "Y")
            {
                colGJBZMC.Visible = true;
                colGJBZBM.Visible = true;
                colDYJBMC.Visible = false;
                colDYBZBM.Visible = false;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            BandTrvCategory();
            this.dataGridViewX1.AutoGenerateColumns = false;
            string Spellsystem = Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemUserParameter("ZDFZSRF0", null);
            if (Spellsystem == null || Spellsystem == "")
            {
                Spellsystem = "拼音码";
            }
            string strLike = Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemUserParameter("ZDIPTDRT", null);
            if (strLike == null || strLike == "" || strLike == "Y")
            {
                strLike = "向后匹配";
            }
            else if (strLike == "N")
            {
                strLike = "前后匹配";
            }
            else
            {
                strLike = "完全模糊";
            }
            strRows = Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemUserParameter("ZDRTNRUM", null);
            if (strRows == null || strRows == "")
            {
                strRows = "100";
            }
           
            comboBoxEx1.Text = strLike;
            comboBoxEx2.Text = Spellsystem;
            if (comboBoxEx2.SelectedIndex == -1) comboBoxEx2.SelectedIndex = 2;
            Bind();
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void FrmDiagSearch_Load(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// 绑定疾病分类
        /// </summary>
        private void BandTrvCategory()
        {
            System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode();
            node.Text = "全部疾病诊断";
            node.Tag = "";
            node.Name = "";
            node.Nodes.Add(new TreeNode());
            this.trvCategory.Nodes.Add(node);
            node.Expand();
            this.trvCategory.SelectedNode = this.trvCategory.Nodes[0];
        }

        /// <summary>
        /// 树展开后
        /// </summary>
        private void trvCategory_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node.Nodes[0].Tag != null)
            {
            }
            else
            {
                e.Node.Nodes.Clear();
                foreach (System.Data.DataRow dr in handler.GetCatoryList(e.Node.Name).Rows)
                {
                    TreeNode node = new TreeNode();
                    node.Text = dr["JBLBSM"].ToString();
                    node.Tag = dr["ICD000"].ToString();
                    node.Name = dr["BH0000"].ToString();
                    node.Nodes.Add(new TreeNode());
                    e.Node.Nodes.Add(node);
                }
            }
        }

        /// <summary>
        /// 选择树节点，疾病分类发生变化
        /// </summary>
        private void trvCategory_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            this.Bind();
        }

        /// <summary>
        /// 查询条件变化
        /// </summary>
        private void textBoxX1_TextChanged(object sender, System.EventArgs e)
        {
            if (sender is DevComponents.DotNetBar.Controls.ComboBoxEx && (((DevComponents.DotNetBar.Controls.ComboBoxEx)sender).Name == this.comboBoxEx2.Name))
            {
                if (this.comboBoxEx2.SelectedIndex == 1)    //监控只有中文时的拼音时
                {
                    this.textBoxX1.ImeMode = System.Windows.Forms.ImeMode.Hangul;
                }
                else
                {
                    this.textBoxX1.ImeMode = System.Windows.Forms.ImeMode.Disable;
                }
            }

            this.Bind();
            this.textBoxX1.Focus();
        }

        private void Bind()
        {
            if (this.trvCategory.SelectedNode != null)
            {
                String gryId = null;
                String ksbmId = null;
                if (this.cbGrcy.Checked)
                {
                    gryId = Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString();
                }
                if (this.cbKscy.Checked)
                {
                    ksbmId = Com.Obvivio.PubSystem.Common.Util.CommonUIUtil.GetCurUserContext().getLoginBmbh00();
                }
                this.dataGridViewX1.DataSource = handler.GetJbzdList(textBoxX1.Text.Trim(), this.comboBoxEx2.SelectedIndex, this.comboBoxEx1.SelectedIndex, this.strRows, trvCategory.SelectedNode.Tag.ToString(), gryId, ksbmId);
            }
        }

        /// <summary>
        /// 双击确定
        /// </summary>
        private void dataGridViewX1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        { 
            btnOk_Click(null, null);
        }

        /// <summary>
        /// 快捷键
        /// </summary>
        private void textBoxX1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (this.dataGridViewX1.CurrentRow != null && this.dataGridViewX1.CurrentRow.Index > 0)
                {
                    this.dataGridViewX1.CurrentCell = this.dataGridViewX1[1, this.dataGridViewX1.CurrentRow.Index - 1];
                }
            }
            if (e.KeyCode == Keys.Down)
            {
                if (this.dataGridViewX1.CurrentRow != null && this.dataGridViewX1.CurrentRow.Index < this.dataGridViewX1.Rows.Count - 1)
                {
                    this.dataGridViewX1.CurrentCell = this.dataGridViewX1[1, this.dataGridViewX1.CurrentRow.Index + 1];
                }
            }
            if (e.KeyCode == Keys.Enter)
            {
                this.btnOk_Click(null, null);
            }
            if (e.KeyCode == Keys.Space)
            {
                this.btnOk_Click(null, null);
            }
        }
        private void textBoxX1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (this.textBoxX1.Text != "")
                {
                    this.textBoxX1.SelectionStart = this.textBoxX1.Text.Length;
                }
            }
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (this.dataGridViewX1.Rows.Count == 0)
            {
                MessageBox.Show("请选择！", "国际病例标准分类码", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (OkContinueVisible)
                {//确定继续
                    com.obvivio.his.model.emr.dto.Xt_icd900DTO resultDto = new com.obvivio.his.model.emr.dto.Xt_icd900DTO();
                    resultDto.Jbmc00 = this.dataGridViewX1.CurrentRow.Cells["JBMC002"].Value.ToString().Trim();
                    resultDto.Icd900 = this.dataGridViewX1.CurrentRow.Cells["ICD9002"].Value.ToString().Trim();
                    resultDto.Pysm00 = this.dataGridViewX1.CurrentRow.Cells["PYSM002"].Value.ToString().Trim();
                    resultDto.Wbsm00 = this.dataGridViewX1.CurrentRow.Cells["WBSM002"].Value.ToString().Trim();
                    if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N") == "Y")
                    {
                        resultDto.Dybzbm = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells[this.colGJBZBM.Name].Value).Trim();//医保疾病编码
                        resultDto.Dyjbmc = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells[this.colGJBZMC.Name].Value).Trim();//医保疾病名称
                    }
                    this.resultList.Add(resultDto);
                    this.flage00 = "2";
                }
                else if (!OkContinueVisible)
                {
                    this.jbmc00 = this.dataGridViewX1.CurrentRow.Cells["JBMC002"].Value.ToString().Trim();
                    this.icd900 = this.dataGridViewX1.CurrentRow.Cells["ICD9002"].Value.ToString().Trim();
                    this.pysm00 = this.dataGridViewX1.CurrentRow.Cells["PYSM002"].Value.ToString().Trim();
                    this.wbsm00 = this.dataGridViewX1.CurrentRow.Cells["WBSM002"].Value.ToString().Trim();
                    if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N") == "Y")
                    {
                        this.gjbzbm = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells[this.colGJBZBM.Name].Value).Trim();//医保疾病编码
                        this.gjbzmc = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells[this.colGJBZMC.Name].Value).Trim();//医保疾病名称
                    }
                    this.flage00 = "1";
                }
                this.Close();
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void FrmDiagnoses_Category_Shown(object sender, System.EventArgs e)
        {
            if (this.trvCategory.Nodes.Count > 0)
            {
                this.trvCategory.Nodes[0].Expand();
                this.trvCategory.SelectedNode = this.trvCategory.Nodes[0];
            }
            this.flage00 = "0";
            string Spellsystem = Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemUserParameter("ZDFZSRF0", null);
            if (Spellsystem == null || Spellsystem == "")
            {
                Spellsystem = "拼音码";
            }
            string strLike = Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemUserParameter("ZDIPTDRT", null);
            if (strLike == null || strLike == "" || strLike == "Y")
            {
                strLike = "向后匹配";
            }
            else if (strLike == "N")
            {
                strLike = "前后匹配";
            }
            else
            {
                strLike = "完全模糊";
            }
            strRows = Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemUserParameter("ZDRTNRUM", null);
            if (strRows == null || strRows == "")
            {
                strRows = "100";
            }
          
            comboBoxEx1.Text = strLike;
            comboBoxEx2.Text = Spellsystem;
            if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemUserParameter("YS_ZDSRFMRKSCY") == "Y")
            { 
                this.cbKscy.CheckedChanged -= new System.EventHandler(this.cbCyzd_CheckedChanged);
                this.cbKscy.Checked = true;
                this.cbKscy.CheckedChanged += new System.EventHandler(this.cbCyzd_CheckedChanged);
            }
            else
            {
                this.cbKscy.CheckedChanged -= new System.EventHandler(this.cbCyzd_CheckedChanged);
                this.cbKscy.Checked = false;
                this.cbKscy.CheckedChanged += new System.EventHandler(this.cbCyzd_CheckedChanged);
            }
            if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemUserParameter("YS_ZDSRFMRGRCY") == "Y")
            {
                this.cbGrcy.CheckedChanged -= new System.EventHandler(this.cbCyzd_CheckedChanged);
                this.cbGrcy.Checked = true;
                this.cbGrcy.CheckedChanged += new System.EventHandler(this.cbCyzd_CheckedChanged);
            }
            else
            {
                this.cbGrcy.CheckedChanged -= new System.EventHandler(this.cbCyzd_CheckedChanged);
                this.cbGrcy.Checked = false;
                this.cbGrcy.CheckedChanged += new System.EventHandler(this.cbCyzd_CheckedChanged);
            }
            
            this.textBoxX1.Focus();
            this.textBoxX1.SelectionStart = this.textBoxX1.Text.Length;
            Bind();
            comboBoxEx1.SelectedIndexChanged += new EventHandler(this.textBoxX1_TextChanged);
            this.comboBoxEx2.SelectedIndexChanged += new EventHandler(this.textBoxX1_TextChanged);
            this.textBoxX1.TextChanged += new EventHandler(this.textBoxX1_TextChanged);
            this.trvCategory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(trvCategory_AfterSelect);
        }

        /// <summary>
        /// 传染病要显示红色
        /// </summary>
        private void dataGridViewX1_RowPrePaint(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
        {
            if (this.dataGridViewX1.Rows[e.RowIndex].Cells[this.CRBMC0.Name].Value != null && this.dataGridViewX1.Rows[e.RowIndex].Cells[this.CRBMC0.Name].Value.ToString().Trim() != "")
            {
                this.dataGridViewX1.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            }
        }

        private void dataGridViewX1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
          
            if (e.KeyCode == Keys.Enter)
            {
                this.btnOk_Click(null, null);
            }
            if (e.KeyCode == Keys.Space)
            {
                this.btnOk_Click(null, null);
            }

        }

        private void FrmDiagnoses_Category_VisibleChanged(object sender, System.EventArgs e)
        {//隐藏时解除事件，否则再次打开此窗体时，查询此处会报空值
            if (this.Visible == false)
            {
                
                comboBoxEx1.SelectedIndexChanged -= new EventHandler(this.textBoxX1_TextChanged);
                this.comboBoxEx2.SelectedIndexChanged -= new EventHandler(this.textBoxX1_TextChanged);
                this.textBoxX1.TextChanged -= new EventHandler(this.textBoxX1_TextChanged);
                this.trvCategory.AfterSelect -= new System.Windows.Forms.TreeViewEventHandler(trvCategory_AfterSelect);
            }
        }
        #endregion
        #region 多线程加载
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Init();
        }
        #endregion 多线程加载

        /// <summary>
        /// 科室常用个人常用变化
        /// </summary>
        private void cbCyzd_CheckedChanged(object sender, System.EventArgs e)
        {
            this.Bind();
            string gryChecked = this.cbGrcy.Checked ? "Y" : "N";
            string ksyChecked = this.cbKscy.Checked ? "Y" : "N";
            Com.Obvivio.PubSystem.Common.Handler.SystemHandler.saveOtherParamers("YS_ZDSRFMRKSCY", ksyChecked, Com.Obvivio.PubSystem.Common.Util.SystemUtil.userId.ToString(), "诊断输入法默认科室常用");
            Com.Obvivio.PubSystem.Common.Handler.SystemHandler.saveOtherParamers("YS_ZDSRFMRGRCY", gryChecked, Com.Obvivio.PubSystem.Common.Util.SystemUtil.userId.ToString(), "诊断输入法默认个人常用");
            Com.Obvivio.PubSystem.Common.Util.SystemUtil.SetSystemUserParameter("YS_ZDSRFMRKSCY", ksyChecked);
            Com.Obvivio.PubSystem.Common.Util.SystemUtil.SetSystemUserParameter("YS_ZDSRFMRGRCY", gryChecked);

        }

        private void dataGridViewX1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        private void FrmDiagnoses_Category_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

        }

        private void trvCategory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btnOk_Click(null, null);
            }
            if (e.KeyCode == Keys.Space)
            {
                this.btnOk_Click(null, null);
            }
        }
        #region 用于编辑界面，连续选择弹出框，不自动关闭
        public FrmDiagnoses_Category(bool OkContinueVisible)
        {
            InitializeComponent();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            this.Load += (s, e) => Init(); // on the form's thread: Mono's X11 driver hangs when a worker thread draws
            this.OkContinueVisible = OkContinueVisible;
            if (OkContinueVisible)
            { 
                this.btnOkContinue.Visible = true;
                this.btnOkContinue.Location = new System.Drawing.Point(475, 6);
                this.btnOk.Location = new System.Drawing.Point(542, 6);
                this.btnExit.Location = new System.Drawing.Point(595, 6);
            }
            else if (!OkContinueVisible)
            {
                this.btnOkContinue.Visible = false;
                this.btnOkContinue.Location = new System.Drawing.Point(579, 6);
                this.btnOk.Location = new System.Drawing.Point(475, 6);
                this.btnExit.Location = new System.Drawing.Point(528, 6);
            }
            if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N") == "Y")
            {
                colGJBZMC.Visible = true;
                colGJBZBM.Visible = true;
                colDYJBMC.Visible = false;
                colDYBZBM.Visible = false;
            }
        }
        private void btnOkContinue_Click(object sender, System.EventArgs e)
        {
            if (this.dataGridViewX1.Rows.Count == 0)
            {
                MessageBox.Show("请选择！", "国际病例标准分类码", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else 
            {
                com.obvivio.his.model.emr.dto.Xt_icd900DTO resultDto = new com.obvivio.his.model.emr.dto.Xt_icd900DTO();
                resultDto.Jbmc00 = this.dataGridViewX1.CurrentRow.Cells["JBMC002"].Value.ToString().Trim();
                resultDto.Icd900 = this.dataGridViewX1.CurrentRow.Cells["ICD9002"].Value.ToString().Trim();
                resultDto.Pysm00 = this.dataGridViewX1.CurrentRow.Cells["PYSM002"].Value.ToString().Trim();
                resultDto.Wbsm00 = this.dataGridViewX1.CurrentRow.Cells["WBSM002"].Value.ToString().Trim();
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N") == "Y")
                {
                    resultDto.Dybzbm = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells[this.colGJBZBM.Name].Value).Trim();//医保疾病编码
                    resultDto.Dyjbmc = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells[this.colGJBZMC.Name].Value).Trim();//医保疾病名称
                }
                this.resultList.Add(resultDto);
                this.textBoxX1.Text = "";
                this.flage00 = "2";
                
            }
        }
        public System.Collections.ArrayList ReturnZdList()
        {
            return resultList;
        }
        #endregion
   
    }
}
