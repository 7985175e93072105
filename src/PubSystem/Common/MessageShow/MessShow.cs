/*
 * Shows a caller-supplied message in red above a fixed prompt offering two buttons, and reports
 * the user's choice through DialogResult. The constructor runs InitializeComponent before it
 * writes to labelX13, because the label does not exist until then. Each click handler sets
 * DialogResult, which closes the form when it is shown with ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.MessageShow
{ 
    public class MessShow : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer-managed components are added, so the null
            // check is required.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelX13 = new global::DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new global::DevComponents.DotNetBar.PanelEx();
            this.panel19 = new global::DevComponents.DotNetBar.PanelEx();
            this.btnOk = new global::DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new global::DevComponents.DotNetBar.LabelX();
            this.btnCancle = new global::DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelEx2.SuspendLayout();
            this.panel19.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX13.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX13.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX13.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX13.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX13.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX13.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.Class = "";
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX13.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX13.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX13.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX13.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX13.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX13.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX13.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX13.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX13.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX13.ForeColor = System.Drawing.Color.Red;
            this.labelX13.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX13.Location = new System.Drawing.Point(0, 12);
            this.labelX13.Name = "labelX13";
            this.labelX13.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX13.Size = new System.Drawing.Size(459, 106);
            this.labelX13.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX13.TabIndex = 1;
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX13.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX13.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelX13.WordWrap = true;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.panel19);
            this.panelEx2.Controls.Add(this.panel1);
            this.panelEx2.Controls.Add(this.labelX13);
            this.panelEx2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(459, 193);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx2.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx2.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx2.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx2.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx2.TabIndex = 32;
            // 
            // panel19
            // 
            this.panel19.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel19.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel19.Controls.Add(this.btnOk);
            this.panel19.Controls.Add(this.labelX1);
            this.panel19.Controls.Add(this.btnCancle);
            this.panel19.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panel19.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel19.Location = new System.Drawing.Point(0, 115);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(459, 78);
            this.panel19.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel19.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel19.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel19.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panel19.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel19.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel19.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panel19.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panel19.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel19.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel19.Style.GradientAngle = 90;
            this.panel19.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel19.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panel19.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panel19.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panel19.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panel19.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panel19.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panel19.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel19.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel19.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panel19.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panel19.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panel19.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panel19.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panel19.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panel19.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panel19.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panel19.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panel19.TabIndex = 706;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnOk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnOk.Location = new System.Drawing.Point(241, 31);
            this.btnOk.Name = "btnOk";
            this.btnOk.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnOk.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnOk.Size = new System.Drawing.Size(81, 32);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 702;
            this.btnOk.Text = "自费";
            this.btnOk.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.TabItemBackground;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(6, 9);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.labelX1.Size = new System.Drawing.Size(214, 74);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 704;
            this.labelX1.Text = "符合限用范围选择<医保>，不符合限用范围请选择<自费>并签署自费协议书";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.labelX1.WordWrap = true;
            // 
            // btnCancle
            // 
            this.btnCancle.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancle.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnCancle.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.No;
            this.btnCancle.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnCancle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnCancle.Location = new System.Drawing.Point(368, 31);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnCancle.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.btnCancle.Size = new System.Drawing.Size(81, 32);
            this.btnCancle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancle.TabIndex = 703;
            this.btnCancle.Text = "医保";
            this.btnCancle.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(3, 124);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(453, 85);
            this.panel1.TabIndex = 705;
            // 
            // MessShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 193);
            this.Controls.Add(this.panelEx2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MessShow";
            this.panelEx2.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private DevComponents.DotNetBar.LabelX labelX13;
        private global::DevComponents.DotNetBar.PanelEx panelEx2;
        private global::DevComponents.DotNetBar.ButtonX btnCancle;
        private global::DevComponents.DotNetBar.ButtonX btnOk;
        private global::System.Windows.Forms.Panel panel1;
        private global::DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panel19;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        private string msg = string.Empty;
        
        /// <summary>
        /// oldmsg must not be null, because Trim throws on null. The tooltip repeats the trimmed
        /// text so a message that does not fit the fixed 459x106 label can still be read on hover.
        /// </summary>
        public MessShow(string oldmsg)
        {
            InitializeComponent();
            ToolTip tp = new ToolTip();
            tp.AutoPopDelay = 10000;
            tp.InitialDelay = 500;
            tp.ReshowDelay = 500;
            tp.ShowAlways = true;
            this.labelX13.Text = oldmsg.Trim();
            tp.SetToolTip(this.labelX13, oldmsg.Trim());
        }
        /// <summary>
        /// The button labelled 自费 (self-pay) yields OK.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// The button labelled 医保 (insurance) yields No rather than Cancel, so callers must test
        /// for DialogResult.No.
        /// </summary>
        private void btnCancle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
    }
}
