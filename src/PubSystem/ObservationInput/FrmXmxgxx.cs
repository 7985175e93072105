/*
 * Shows, in a multiline scrolling text box that fills a fixed-size window, the text
 * ObservationMannager.GetXmxgxx returns for the id given to the constructor.
 */
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Controls.ObservationInput;



namespace Com.Obvivio.PubSystem.ObservationInput
{
    /// <summary>
    /// Description：项目相关信息
    /// </summary>
    public class FrmXmxgxx : Form
    {
        private TextBoxX txtXmsm;
        private ObservationMannager observationMannager = new ObservationMannager();
        private System.ComponentModel.IContainer components = null;

        public FrmXmxgxx(string zlxmid)
        {
            // This must run first because it creates txtXmsm; setting its Text before this would
            // throw a NullReferenceException.
            InitializeComponent();
            this.txtXmsm.Text = observationMannager.GetXmxgxx(zlxmid);
            // Puts the caret at the start so the text opens at its top.
            this.txtXmsm.SelectionStart = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtXmsm = new TextBoxX();
            this.SuspendLayout();
            // 
            // txtXmsm
            // 
            this.txtXmsm.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtXmsm.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtXmsm.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtXmsm.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtXmsm.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtXmsm.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtXmsm.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.Class = "TextBoxBorder";
            this.txtXmsm.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtXmsm.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtXmsm.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtXmsm.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtXmsm.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtXmsm.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtXmsm.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtXmsm.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtXmsm.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtXmsm.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtXmsm.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtXmsm.Dock = DockStyle.Fill;
            this.txtXmsm.Font = new System.Drawing.Font("宋体", 11F);
            this.txtXmsm.Location = new System.Drawing.Point(0, 0);
            this.txtXmsm.Multiline = true;
            this.txtXmsm.Name = "txtXmsm";
            this.txtXmsm.RenderMode = DevComponents.DotNetBar.eRenderMode.Instance;
            this.txtXmsm.ScrollBars = ScrollBars.Both;
            this.txtXmsm.Size = new System.Drawing.Size(443, 333);
            this.txtXmsm.TabIndex = 0;
            this.txtXmsm.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // FrmXmxgxx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 333);
            this.Controls.Add(this.txtXmsm);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "FrmXmxgxx";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "项目相关信息";
            this.ResumeLayout(false);
        }
    }
}
