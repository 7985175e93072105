/*
 * Shows a fixed-size, always-on-top window centred on screen, with one message in a large bold
 * label that fills a styled panel.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using DevComponents.DotNetBar;
using System.ServiceModel;
using System.Web.Services;

namespace Com.Obvivio.PubSystem.Common.Frm
{
    /// <summary>
    /// 提示窗口
    /// </summary>
    public class FrmMessage : Form
    {
        private PanelEx panelEx3;
        private LabelX lblx2;
        public string Sqly00 = null;
        private ArrayList sqypList = new ArrayList();
        private ArrayList cfmxList = null;
        public int maxValidType = 0;
        private IContainer components = null;

        public FrmMessage(string msg)
        {
            InitializeComponent();
            // InitializeComponent must run first, since lblx2 is created there; this overwrites
            // the designer's default label text.
            this.lblx2.Text = msg;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the child controls are left to the
            // base call.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panelEx3 = new PanelEx();
            this.lblx2 = new LabelX();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lblx2);
            this.panelEx3.DialogResult = DialogResult.None;
            this.panelEx3.Dock = DockStyle.Fill;
            this.panelEx3.Location = new Point(0, 0);
            this.panelEx3.Margin = new Padding(2);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new Size(506, 143);
            this.panelEx3.Style.Alignment = StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx3.Style.Border = eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.Style.BorderSide = eBorderSide.All;
            this.panelEx3.Style.CornerType = eCornerType.Square;
            this.panelEx3.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.Style.LineAlignment = StringAlignment.Center;
            this.panelEx3.Style.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseDown.Alignment = StringAlignment.Near;
            this.panelEx3.StyleMouseDown.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx3.StyleMouseDown.Border = eBorderType.None;
            this.panelEx3.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseDown.BorderSide = eBorderSide.All;
            this.panelEx3.StyleMouseDown.CornerType = eCornerType.Square;
            this.panelEx3.StyleMouseDown.LineAlignment = StringAlignment.Center;
            this.panelEx3.StyleMouseDown.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx3.StyleMouseOver.Alignment = StringAlignment.Near;
            this.panelEx3.StyleMouseOver.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx3.StyleMouseOver.Border = eBorderType.None;
            this.panelEx3.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx3.StyleMouseOver.BorderSide = eBorderSide.All;
            this.panelEx3.StyleMouseOver.CornerType = eCornerType.Square;
            this.panelEx3.StyleMouseOver.LineAlignment = StringAlignment.Center;
            this.panelEx3.StyleMouseOver.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx3.TabIndex = 4;
            this.panelEx3.Visible = true;
            // 
            // lblx2
            // 
            this.lblx2.BackgroundStyle.BackColor2SchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.BackColorGradientType = eGradientType.Linear;
            this.lblx2.BackgroundStyle.BackColorSchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.BackgroundImagePosition = eStyleBackgroundImage.Stretch;
            this.lblx2.BackgroundStyle.BorderBottom = eStyleBorderType.None;
            this.lblx2.BackgroundStyle.BorderBottomColorSchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.BorderColor2SchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.BorderColorLight2SchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.BorderColorLightSchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.BorderColorSchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.BorderLeft = eStyleBorderType.None;
            this.lblx2.BackgroundStyle.BorderLeftColorSchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.BorderRight = eStyleBorderType.None;
            this.lblx2.BackgroundStyle.BorderRightColorSchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.BorderTop = eStyleBorderType.None;
            this.lblx2.BackgroundStyle.BorderTopColorSchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.Class = "";
            this.lblx2.BackgroundStyle.CornerType = eCornerType.Square;
            this.lblx2.BackgroundStyle.CornerTypeBottomLeft = eCornerType.Inherit;
            this.lblx2.BackgroundStyle.CornerTypeBottomRight = eCornerType.Inherit;
            this.lblx2.BackgroundStyle.CornerTypeTopLeft = eCornerType.Inherit;
            this.lblx2.BackgroundStyle.CornerTypeTopRight = eCornerType.Inherit;
            this.lblx2.BackgroundStyle.TextAlignment = eStyleTextAlignment.Near;
            this.lblx2.BackgroundStyle.TextColorSchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.TextLineAlignment = eStyleTextAlignment.Center;
            this.lblx2.BackgroundStyle.TextShadowColorSchemePart = eColorSchemePart.None;
            this.lblx2.BackgroundStyle.TextTrimming = eStyleTextTrimming.EllipsisCharacter;
            this.lblx2.BorderSide = eBorderSide.All;
            this.lblx2.BorderType = eBorderType.None;
            this.lblx2.Dock = DockStyle.Fill;
            this.lblx2.Font = new Font("宋体", 36F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblx2.ImagePosition = eImagePosition.Left;
            this.lblx2.Location = new Point(0, 0);
            this.lblx2.Name = "lblx2";
            this.lblx2.RenderMode = eRenderMode.Instance;
            this.lblx2.Size = new Size(506, 143);
            this.lblx2.Style = eDotNetBarStyle.Office2007;
            this.lblx2.TabIndex = 2;
            this.lblx2.Text = "当前支付中请等待!";
            this.lblx2.TextAlignment = StringAlignment.Near;
            this.lblx2.TextLineAlignment = StringAlignment.Center;
            this.lblx2.TextOrientation = eOrientation.Horizontal;
            // 
            // FrmMessage
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(506, 143);
            this.Controls.Add(this.panelEx3);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMessage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "安泰支付提示";
            this.TopMost = true;
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
