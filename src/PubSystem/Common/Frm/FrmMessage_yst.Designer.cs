namespace Com.Obvivio.PubSystem.Common.Frm {
	partial class FrmMessage_yst {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
			this.label1 = new System.Windows.Forms.Label();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
			this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
			this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
			this.textBoxX1 = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lblx2 = new DevComponents.DotNetBar.LabelX();
			this.panelEx1.SuspendLayout();
			this.panelEx2.SuspendLayout();
			this.panelEx3.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelEx1
			// 
			this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx1.Controls.Add(this.label1);
			this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx1.Location = new System.Drawing.Point(0, 0);
			this.panelEx1.Margin = new System.Windows.Forms.Padding(2);
			this.panelEx1.Name = "panelEx1";
			this.panelEx1.Size = new System.Drawing.Size(506, 149);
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
			this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
			this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
			this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
			this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
			this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
			this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
			this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
			this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
			this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
			this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.panelEx1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(506, 10);
			this.label1.TabIndex = 0;
			// 
			// panelEx2
			// 
			this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx2.Controls.Add(this.buttonX2);
			this.panelEx2.Controls.Add(this.buttonX1);
			this.panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelEx2.Location = new System.Drawing.Point(0, 226);
			this.panelEx2.Margin = new System.Windows.Forms.Padding(2);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new System.Drawing.Size(506, 46);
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
			this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
			this.panelEx2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
			this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
			this.panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.panelEx2.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
			this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
			this.panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
			this.panelEx2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
			this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
			this.panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.panelEx2.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
			this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
			this.panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.panelEx2.TabIndex = 1;
			// 
			// buttonX2
			// 
			this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonX2.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
			this.buttonX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonX2.Location = new System.Drawing.Point(420, 12);
			this.buttonX2.Margin = new System.Windows.Forms.Padding(2);
			this.buttonX2.Name = "buttonX2";
			this.buttonX2.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.buttonX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
			this.buttonX2.Size = new System.Drawing.Size(75, 23);
			this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX2.TabIndex = 1;
			this.buttonX2.Text = "返回修改";
			this.buttonX2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
			this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
			// 
			// buttonX1
			// 
			this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.buttonX1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
			this.buttonX1.DialogResult = System.Windows.Forms.DialogResult.None;
			this.buttonX1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
			this.buttonX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.buttonX1.Location = new System.Drawing.Point(336, 12);
			this.buttonX1.Margin = new System.Windows.Forms.Padding(2);
			this.buttonX1.Name = "buttonX1";
			this.buttonX1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
			this.buttonX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
			this.buttonX1.Size = new System.Drawing.Size(75, 23);
			this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.buttonX1.TabIndex = 0;
			this.buttonX1.Text = "忽略提醒";
			this.buttonX1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
			this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
			// 
			// panelEx3
			// 
			this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx3.Controls.Add(this.textBoxX1);
			this.panelEx3.Controls.Add(this.lblx2);
			this.panelEx3.DialogResult = System.Windows.Forms.DialogResult.None;
			this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelEx3.Location = new System.Drawing.Point(0, 149);
			this.panelEx3.Margin = new System.Windows.Forms.Padding(2);
			this.panelEx3.Name = "panelEx3";
			this.panelEx3.Size = new System.Drawing.Size(506, 77);
			this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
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
			this.panelEx3.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
			this.panelEx3.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
			this.panelEx3.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.panelEx3.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
			this.panelEx3.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.panelEx3.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
			this.panelEx3.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
			this.panelEx3.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
			this.panelEx3.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
			this.panelEx3.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
			this.panelEx3.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
			this.panelEx3.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.panelEx3.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
			this.panelEx3.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
			this.panelEx3.TabIndex = 4;
			this.panelEx3.Visible = false;
			// 
			// textBoxX1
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
			this.textBoxX1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxX1.Location = new System.Drawing.Point(0, 25);
			this.textBoxX1.Multiline = true;
			this.textBoxX1.Name = "textBoxX1";
			this.textBoxX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
			this.textBoxX1.Size = new System.Drawing.Size(506, 52);
			this.textBoxX1.TabIndex = 1;
			this.textBoxX1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
			// 
			// lblx2
			// 
			this.lblx2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
			this.lblx2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
			this.lblx2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
			this.lblx2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
			this.lblx2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
			this.lblx2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
			this.lblx2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.Class = "";
			this.lblx2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lblx2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
			this.lblx2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
			this.lblx2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
			this.lblx2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
			this.lblx2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.lblx2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.lblx2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
			this.lblx2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
			this.lblx2.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
			this.lblx2.BorderType = DevComponents.DotNetBar.eBorderType.None;
			this.lblx2.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblx2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
			this.lblx2.Location = new System.Drawing.Point(0, 0);
			this.lblx2.Name = "lblx2";
			this.lblx2.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
			this.lblx2.Size = new System.Drawing.Size(506, 25);
			this.lblx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.lblx2.TabIndex = 2;
			this.lblx2.Text = "当前处方存在干预等级的药品，如果确定保存，请在下方输入用药理由";
			this.lblx2.TextAlignment = System.Drawing.StringAlignment.Near;
			this.lblx2.TextLineAlignment = System.Drawing.StringAlignment.Center;
			this.lblx2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
			// 
			// FrmMessage_yst
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(506, 272);
			this.Controls.Add(this.panelEx1);
			this.Controls.Add(this.panelEx3);
			this.Controls.Add(this.panelEx2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmMessage_yst";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "医数通合理用药提醒";
			this.TopMost = true;
			this.panelEx1.ResumeLayout(false);
			this.panelEx2.ResumeLayout(false);
			this.panelEx3.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DevComponents.DotNetBar.PanelEx panelEx1;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private DevComponents.DotNetBar.ButtonX buttonX2;
		private DevComponents.DotNetBar.ButtonX buttonX1;
		private System.Windows.Forms.Label label1;
		private DevComponents.DotNetBar.PanelEx panelEx3;
		private DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
		private DevComponents.DotNetBar.LabelX lblx2;
	}
}
