namespace Com.Obvivio.PubSystem.Common.Certificate
{
    partial class CertificateStampForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertificateStampForm));
            this.StampObject = new AxSSPViewsLib.AxSSPViews();
            this.BtnUnStamp = new DevComponents.DotNetBar.ButtonX();
            this.BtnStampMgr = new DevComponents.DotNetBar.ButtonX();
            this.BtnClose = new DevComponents.DotNetBar.ButtonX();
            this.BtnStamp = new DevComponents.DotNetBar.ButtonX();
            this.txtNoStampPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtYewStampPath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOpen = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnSavePath = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.StampObject)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // StampObject
            // 
            this.StampObject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StampObject.Enabled = true;
            this.StampObject.Location = new System.Drawing.Point(0, 0);
            this.StampObject.Name = "StampObject";
            this.StampObject.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("StampObject.OcxState")));
            this.StampObject.Size = new System.Drawing.Size(868, 591);
            this.StampObject.TabIndex = 0;
            // 
            // BtnUnStamp
            // 
            this.BtnUnStamp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnUnStamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnUnStamp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnUnStamp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnUnStamp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnUnStamp.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.BtnUnStamp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnUnStamp.Location = new System.Drawing.Point(892, 123);
            this.BtnUnStamp.Name = "BtnUnStamp";
            this.BtnUnStamp.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnUnStamp.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnUnStamp.Size = new System.Drawing.Size(75, 23);
            this.BtnUnStamp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnUnStamp.TabIndex = 4;
            this.BtnUnStamp.Text = "撤销盖章";
            this.BtnUnStamp.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // BtnStampMgr
            // 
            this.BtnStampMgr.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnStampMgr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnStampMgr.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnStampMgr.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnStampMgr.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnStampMgr.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.BtnStampMgr.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnStampMgr.Location = new System.Drawing.Point(892, 296);
            this.BtnStampMgr.Name = "BtnStampMgr";
            this.BtnStampMgr.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnStampMgr.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnStampMgr.Size = new System.Drawing.Size(75, 23);
            this.BtnStampMgr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnStampMgr.TabIndex = 3;
            this.BtnStampMgr.Text = "印章管理";
            this.BtnStampMgr.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // BtnClose
            // 
            this.BtnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnClose.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.BtnClose.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnClose.Location = new System.Drawing.Point(892, 336);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnClose.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnClose.Size = new System.Drawing.Size(75, 23);
            this.BtnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnClose.TabIndex = 2;
            this.BtnClose.Text = "关闭";
            this.BtnClose.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // BtnStamp
            // 
            this.BtnStamp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.BtnStamp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnStamp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BtnStamp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.BtnStamp.DialogResult = System.Windows.Forms.DialogResult.None;
            this.BtnStamp.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.BtnStamp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.BtnStamp.Location = new System.Drawing.Point(891, 82);
            this.BtnStamp.Name = "BtnStamp";
            this.BtnStamp.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.BtnStamp.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.BtnStamp.Size = new System.Drawing.Size(75, 23);
            this.BtnStamp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.BtnStamp.TabIndex = 0;
            this.BtnStamp.Text = "盖章";
            this.BtnStamp.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.BtnStamp.Click += new System.EventHandler(this.BtnStamp_Click);
            // 
            // txtNoStampPath
            // 
            this.txtNoStampPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtNoStampPath.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtNoStampPath.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtNoStampPath.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNoStampPath.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNoStampPath.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNoStampPath.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtNoStampPath.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.Class = "TextBoxBorder";
            this.txtNoStampPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoStampPath.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNoStampPath.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNoStampPath.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNoStampPath.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtNoStampPath.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtNoStampPath.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtNoStampPath.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtNoStampPath.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtNoStampPath.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtNoStampPath.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtNoStampPath.Enabled = false;
            this.txtNoStampPath.Location = new System.Drawing.Point(126, 10);
            this.txtNoStampPath.Name = "txtNoStampPath";
            this.txtNoStampPath.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtNoStampPath.Size = new System.Drawing.Size(748, 21);
            this.txtNoStampPath.TabIndex = 12;
            this.txtNoStampPath.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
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
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(15, 10);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX1.Size = new System.Drawing.Size(105, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 13;
            this.labelX1.Text = "未盖章文件路径：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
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
            this.labelX2.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(15, 36);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.labelX2.Size = new System.Drawing.Size(105, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 15;
            this.labelX2.Text = "已盖章文件路径：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // txtYewStampPath
            // 
            this.txtYewStampPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.txtYewStampPath.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtYewStampPath.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtYewStampPath.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtYewStampPath.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtYewStampPath.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtYewStampPath.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtYewStampPath.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.Class = "TextBoxBorder";
            this.txtYewStampPath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYewStampPath.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtYewStampPath.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtYewStampPath.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtYewStampPath.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtYewStampPath.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtYewStampPath.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtYewStampPath.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtYewStampPath.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtYewStampPath.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtYewStampPath.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtYewStampPath.Enabled = false;
            this.txtYewStampPath.Location = new System.Drawing.Point(126, 36);
            this.txtYewStampPath.Name = "txtYewStampPath";
            this.txtYewStampPath.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtYewStampPath.Size = new System.Drawing.Size(748, 21);
            this.txtYewStampPath.TabIndex = 14;
            this.txtYewStampPath.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // btnOpen
            // 
            this.btnOpen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpen.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnOpen.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOpen.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOpen.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnOpen.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnOpen.Location = new System.Drawing.Point(891, 23);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnOpen.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOpen.TabIndex = 16;
            this.btnOpen.Text = "打开";
            this.btnOpen.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnSavePath);
            this.panelEx1.Controls.Add(this.btnSave);
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Controls.Add(this.txtNoStampPath);
            this.panelEx1.Controls.Add(this.BtnUnStamp);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.btnOpen);
            this.panelEx1.Controls.Add(this.BtnStampMgr);
            this.panelEx1.Controls.Add(this.txtYewStampPath);
            this.panelEx1.Controls.Add(this.BtnClose);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.BtnStamp);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(984, 662);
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
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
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
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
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
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 18;
            this.panelEx1.Text = "panelEx1";
            // 
            // btnSavePath
            // 
            this.btnSavePath.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSavePath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSavePath.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnSavePath.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSavePath.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSavePath.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnSavePath.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSavePath.Location = new System.Drawing.Point(892, 187);
            this.btnSavePath.Name = "btnSavePath";
            this.btnSavePath.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSavePath.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnSavePath.Size = new System.Drawing.Size(75, 23);
            this.btnSavePath.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSavePath.TabIndex = 19;
            this.btnSavePath.Text = "保存路径";
            this.btnSavePath.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnSavePath.Click += new System.EventHandler(this.btnSavePath_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.None;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnSave.Location = new System.Drawing.Point(892, 230);
            this.btnSave.Name = "btnSave";
            this.btnSave.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnSave.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "保存";
            this.btnSave.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // panelEx2
            // 
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.StampObject);
            this.panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx2.Location = new System.Drawing.Point(6, 65);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(868, 591);
            // 
            // 
            // 
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.TabIndex = 17;
            this.panelEx2.Text = "panelEx2";
            // 
            // CertificateStampForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.panelEx1);
            this.Name = "CertificateStampForm";
            this.Text = "盖章";
            ((System.ComponentModel.ISupportInitialize)(this.StampObject)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
