/*
 * A WinForms pager bar built on DotNetBar controls. It offers a page-size drop-down, first,
 * previous, next and last buttons, a read-only current-page box, a jump-to-page box, and labels
 * for the total, the page count and the shown record range. Each navigation handler sets
 * CurrentPage and calls Bind. Bind raises EventPaging so the host can reload its data, then clamps
 * CurrentPage and refreshes the labels. Assigning TotalCount recomputes PageCount, and the
 * PageCount setter pulls CurrentPage back onto a valid page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Com.Obvivio.PubSystem.Common.Controls.Multipage
{
    /// <summary>
    /// 分页控件
    /// </summary>
    public class Paging : System.Windows.Forms.UserControl
    {

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnLast;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBoxCurPage;
        private DevComponents.DotNetBar.ButtonX btnNext;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Its items offer sizes of 100, 200, 300, 400, 500 and 5000, and changing the selection
        /// resets PageSize and rebinds.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboPageSize;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btnPrev;
        private DevComponents.DotNetBar.ButtonX btnFirst;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btntz;
        private DevComponents.DotNetBar.Controls.TextBoxX txttzym;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.LabelX lblTotalCount;
        private DevComponents.DotNetBar.LabelX lblRecordRegion;
        private DevComponents.DotNetBar.LabelX lblPageCount;
        private DevComponents.Editors.ComboItem comboItem6;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btntz = new DevComponents.DotNetBar.ButtonX();
            this.txttzym = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTotalCount = new DevComponents.DotNetBar.LabelX();
            this.lblRecordRegion = new DevComponents.DotNetBar.LabelX();
            this.lblPageCount = new DevComponents.DotNetBar.LabelX();
            this.btnLast = new DevComponents.DotNetBar.ButtonX();
            this.txtBoxCurPage = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.comboPageSize = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btnPrev = new DevComponents.DotNetBar.ButtonX();
            this.btnFirst = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btntz);
            this.panelEx1.Controls.Add(this.txttzym);
            this.panelEx1.Controls.Add(this.panel1);
            this.panelEx1.Controls.Add(this.btnLast);
            this.panelEx1.Controls.Add(this.txtBoxCurPage);
            this.panelEx1.Controls.Add(this.btnNext);
            this.panelEx1.Controls.Add(this.comboPageSize);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.btnPrev);
            this.panelEx1.Controls.Add(this.btnFirst);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1016, 31);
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
            // btntz
            // 
            this.btntz.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btntz.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btntz.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btntz.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btntz.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btntz.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btntz.Location = new System.Drawing.Point(508, 4);
            this.btntz.Name = "btntz";
            this.btntz.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btntz.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btntz.Size = new System.Drawing.Size(47, 23);
            this.btntz.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btntz.TabIndex = 39;
            this.btntz.Text = "跳转";
            this.btntz.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btntz.Click += new System.EventHandler(this.btntz_Click);
            // 
            // txttzym
            // 
            this.txttzym.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txttzym.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txttzym.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txttzym.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txttzym.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txttzym.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txttzym.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.Class = "TextBoxBorder";
            this.txttzym.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txttzym.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txttzym.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txttzym.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txttzym.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txttzym.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txttzym.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txttzym.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txttzym.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txttzym.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txttzym.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txttzym.Location = new System.Drawing.Point(458, 5);
            this.txttzym.Name = "txttzym";
            this.txttzym.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txttzym.Size = new System.Drawing.Size(44, 21);
            this.txttzym.TabIndex = 38;
            this.txttzym.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTotalCount);
            this.panel1.Controls.Add(this.lblRecordRegion);
            this.panel1.Controls.Add(this.lblPageCount);
            this.panel1.Location = new System.Drawing.Point(562, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(454, 23);
            this.panel1.TabIndex = 36;
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblTotalCount.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblTotalCount.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblTotalCount.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblTotalCount.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblTotalCount.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblTotalCount.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.Class = "";
            this.lblTotalCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTotalCount.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblTotalCount.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblTotalCount.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblTotalCount.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblTotalCount.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblTotalCount.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblTotalCount.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblTotalCount.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblTotalCount.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.lblTotalCount.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblTotalCount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalCount.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblTotalCount.Location = new System.Drawing.Point(268, 0);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.lblTotalCount.Size = new System.Drawing.Size(107, 23);
            this.lblTotalCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblTotalCount.TabIndex = 34;
            this.lblTotalCount.Text = "0";
            this.lblTotalCount.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblTotalCount.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblTotalCount.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblRecordRegion
            // 
            this.lblRecordRegion.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblRecordRegion.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblRecordRegion.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblRecordRegion.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblRecordRegion.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblRecordRegion.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblRecordRegion.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.Class = "";
            this.lblRecordRegion.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRecordRegion.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblRecordRegion.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblRecordRegion.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblRecordRegion.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblRecordRegion.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblRecordRegion.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblRecordRegion.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblRecordRegion.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblRecordRegion.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.lblRecordRegion.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblRecordRegion.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRecordRegion.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblRecordRegion.Location = new System.Drawing.Point(3, 0);
            this.lblRecordRegion.Name = "lblRecordRegion";
            this.lblRecordRegion.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.lblRecordRegion.Size = new System.Drawing.Size(138, 23);
            this.lblRecordRegion.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblRecordRegion.TabIndex = 28;
            this.lblRecordRegion.Text = "0";
            this.lblRecordRegion.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblRecordRegion.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblRecordRegion.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // lblPageCount
            // 
            this.lblPageCount.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.lblPageCount.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.lblPageCount.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblPageCount.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblPageCount.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblPageCount.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.lblPageCount.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.Class = "";
            this.lblPageCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblPageCount.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblPageCount.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblPageCount.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblPageCount.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.lblPageCount.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.lblPageCount.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.lblPageCount.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.lblPageCount.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.lblPageCount.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.lblPageCount.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.lblPageCount.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPageCount.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.lblPageCount.Location = new System.Drawing.Point(147, 0);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.lblPageCount.Size = new System.Drawing.Size(115, 23);
            this.lblPageCount.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.lblPageCount.TabIndex = 31;
            this.lblPageCount.Text = "0";
            this.lblPageCount.TextAlignment = System.Drawing.StringAlignment.Near;
            this.lblPageCount.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.lblPageCount.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // btnLast
            // 
            this.btnLast.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLast.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnLast.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLast.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnLast.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnLast.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnLast.Location = new System.Drawing.Point(405, 5);
            this.btnLast.Name = "btnLast";
            this.btnLast.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnLast.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnLast.Size = new System.Drawing.Size(49, 21);
            this.btnLast.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLast.TabIndex = 26;
            this.btnLast.Text = "尾页";
            this.btnLast.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // txtBoxCurPage
            // 
            this.txtBoxCurPage.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtBoxCurPage.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.txtBoxCurPage.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
            this.txtBoxCurPage.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBoxCurPage.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBoxCurPage.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBoxCurPage.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.txtBoxCurPage.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.Class = "TextBoxBorder";
            this.txtBoxCurPage.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBoxCurPage.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBoxCurPage.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBoxCurPage.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBoxCurPage.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.txtBoxCurPage.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.txtBoxCurPage.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.txtBoxCurPage.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.txtBoxCurPage.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.txtBoxCurPage.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtBoxCurPage.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.txtBoxCurPage.Enabled = false;
            this.txtBoxCurPage.Location = new System.Drawing.Point(274, 4);
            this.txtBoxCurPage.Name = "txtBoxCurPage";
            this.txtBoxCurPage.ReadOnly = true;
            this.txtBoxCurPage.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.txtBoxCurPage.Size = new System.Drawing.Size(44, 21);
            this.txtBoxCurPage.TabIndex = 24;
            this.txtBoxCurPage.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // btnNext
            // 
            this.btnNext.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnNext.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNext.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnNext.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnNext.Location = new System.Drawing.Point(341, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnNext.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnNext.Size = new System.Drawing.Size(58, 21);
            this.btnNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNext.TabIndex = 22;
            this.btnNext.Text = "下一页";
            this.btnNext.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // comboPageSize
            // 
            this.comboPageSize.DisplayMember = "Text";
            this.comboPageSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPageSize.FormattingEnabled = true;
            this.comboPageSize.ItemHeight = 15;
            this.comboPageSize.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6});
            this.comboPageSize.Location = new System.Drawing.Point(62, 5);
            this.comboPageSize.Name = "comboPageSize";
            this.comboPageSize.Size = new System.Drawing.Size(71, 21);
            this.comboPageSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.comboPageSize.TabIndex = 19;
            this.comboPageSize.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            this.comboPageSize.SelectedIndexChanged += new System.EventHandler(this.comboPageSize_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem1.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem1.Text = "100";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem2
            // 
            this.comboItem2.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem2.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem2.Text = "200";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem3
            // 
            this.comboItem3.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem3.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem3.Text = "300";
            this.comboItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem4
            // 
            this.comboItem4.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem4.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem4.Text = "400";
            this.comboItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // comboItem5
            // 
            this.comboItem5.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem5.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem5.Text = "500";
            this.comboItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // labelX2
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
            this.labelX2.Location = new System.Drawing.Point(256, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX2.Size = new System.Drawing.Size(21, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX2.TabIndex = 23;
            this.labelX2.Text = "第";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // btnPrev
            // 
            this.btnPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPrev.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnPrev.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPrev.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrev.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnPrev.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnPrev.Location = new System.Drawing.Point(193, 5);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnPrev.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnPrev.Size = new System.Drawing.Size(57, 21);
            this.btnPrev.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnPrev.TabIndex = 21;
            this.btnPrev.Text = "上一页";
            this.btnPrev.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnFirst
            // 
            this.btnFirst.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFirst.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnFirst.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnFirst.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFirst.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnFirst.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnFirst.Location = new System.Drawing.Point(140, 6);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnFirst.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnFirst.Size = new System.Drawing.Size(47, 20);
            this.btnFirst.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFirst.TabIndex = 20;
            this.btnFirst.Text = "首页";
            this.btnFirst.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX3.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.labelX3.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Stretch;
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
            this.labelX3.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.labelX3.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX3.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX3.Location = new System.Drawing.Point(322, 5);
            this.labelX3.Name = "labelX3";
            this.labelX3.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX3.Size = new System.Drawing.Size(22, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX3.TabIndex = 25;
            this.labelX3.Text = "页";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX3.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // labelX1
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
            this.labelX1.Location = new System.Drawing.Point(1, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX1.Size = new System.Drawing.Size(69, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 18;
            this.labelX1.Text = "每页条数：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // comboItem6
            // 
            this.comboItem6.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem6.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem6.Text = "5000";
            this.comboItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // Paging
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelEx1);
            this.Name = "Paging";
            this.Size = new System.Drawing.Size(1016, 31);
            this.panelEx1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 每页条数
        /// </summary>
        private int _pageSize = 100;
        /// <summary>
        /// 当前页
        /// </summary>
        private int _currentPage = 1;
        /// <summary>
        /// 总记录数
        /// </summary>
        private int _totalCount = 0;
        /// <summary>
        /// 总页数
        /// </summary>
        private int _pageCount = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Paging()
        {
            InitializeComponent();

            // Seeds the read-only page box, because the previous and next handlers parse this text
            // rather than CurrentPage.
            txtBoxCurPage.Text = "1";
        }

        /// <summary>
        /// 事件
        /// </summary>
        public event EventPagingHandler EventPaging;

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize
        {
            get
            {
                return _pageSize;
            }
            set
            {
                // Zero or negative sizes fall back to 100, so the division in CalculatePageCount
                // never divides by zero.
                if (value > 0)
                {
                    _pageSize = value;
                }
                else
                {
                    _pageSize = 100;
                }

                // Mirrors the accepted size back into the drop-down text.
                comboPageSize.Text = _pageSize.ToString();
            }
        }

        /// <summary>
        /// 当前页数（用于跨方法传递当前页数）
        /// </summary>
        public int CurrentPage
        {
            get
            {
                return _currentPage;
            }
            set
            {
                if (value > 0)
                {
                    _currentPage = value;
                }
                else
                {
                    _currentPage = 1;
                }
            }
        }

        /// <summary>
        /// 总记录数（用于跨方法传递总记录数）
        /// </summary>
        public int TotalCount
        {
            get
            {
                return _totalCount;
            }
            set
            {
                // Negative totals are stored as 0.
                if (value >= 0)
                {
                    _totalCount = value;
                }
                else
                {
                    _totalCount = 0;
                }
                lblTotalCount.Text = "总计 " + _totalCount.ToString() + " 条";
                // Must run before GetRecordRegion, since the range text depends on the new
                // PageCount and on the CurrentPage that the PageCount setter may have clamped.
                CalculatePageCount();                
                lblRecordRegion.Text = "显示 " + GetRecordRegion() + " 条";   
            }
        }

        /// <summary>
        /// 总页数（用于跨方法传递总页数）
        /// </summary>
        public int PageCount
        {
            get
            {
                return _pageCount;
            }
            set
            {
                if (value >= 0)
                {
                    _pageCount = value;
                }
                else
                {
                    _pageCount = 0;
                }
                lblPageCount.Text = "共 " + _pageCount + " 页";
                // Snaps an out-of-range page to the last page, or to 1 when there are no pages.
                // For example, with 250 records at 100 per page PageCount is 3, so a CurrentPage
                // of 5 becomes 3.
                if (CurrentPage >= _pageCount)
                {
                    CurrentPage = (PageCount == 0) ? 1 : PageCount;
                    txtBoxCurPage.Text = CurrentPage.ToString();                                    
                }
            }
        }

        /// <summary>
        /// 计算总页数，小余一页按整页计算
        /// </summary>
        private void CalculatePageCount()
        {
            if (TotalCount > 0)
            {
                // Rounds up so a partial page counts as a page: 250 / 100.0 = 2.5, which becomes
                // 3. Changing PageSize alone does not rerun this; it runs only when TotalCount is
                // assigned again.
                PageCount = Convert.ToInt32(Math.Ceiling((Convert.ToDouble(TotalCount) / Convert.ToDouble(PageSize))));
            }
            else 
            {
                PageCount = 0;
            }
        }

        /// <summary>
        /// 显示范围
        /// </summary>
        /// <returns></returns>
        private string GetRecordRegion()
        {
            // With 250 records at 100 per page, page 1 gives "1-100", page 2 gives "101-200" and
            // page 3 gives "201-250". No pages gives "0".
            if (PageCount == 0)
            {
                return "" + 0;
            }
            else if (PageCount == 1)
            {
                // A single page shows 1 through the total, which may be fewer than PageSize.
                return "1-" + TotalCount.ToString();
            }
            else
            {
                if (CurrentPage == 1)
                {
                    return "1-" +  PageSize;
                }
                else if (CurrentPage == PageCount)
                {
                    // The last page ends at TotalCount rather than at CurrentPage * PageSize, so a
                    // short final page is reported exactly.
                    return ((CurrentPage - 1) * PageSize + 1) + "-" +  TotalCount;
                }
                else
                {
                    return ((CurrentPage - 1) * PageSize + 1) + "-" + (CurrentPage * PageSize);
                }
            }
        }

        /// <summary>
        /// 绑定控件值
        /// </summary>
        public void Bind()
        {

            //控件里传递总记录数
            if (EventPaging != null)
            {
                // The subscriber runs before the clamping below, so any TotalCount it assigns is
                // reflected in PageCount by the time the text is refreshed.
                EventPaging(new EventArgs()); 
            }            
            //如果当前页大于总页数则把当前页变为总页数
            if (CurrentPage > PageCount)
            {
                // When PageCount is 0 this assigns 0, which the CurrentPage setter turns into 1.
                CurrentPage = PageCount;
            }
            //根据当前页重置当前页文本框的下拉文本和总页数的值
            txtBoxCurPage.Text = "" + CurrentPage + "";
            // Rewritten here as well as in the PageCount setter, so the label is current even when
            // no handler reassigned the totals.
            lblPageCount.Text = "共 " + PageCount + " 页";
            //得到显示的记录范围：1 - 20（显示 1 - 20 条记录）
            lblRecordRegion.Text = "显示 " + GetRecordRegion() + " 条";
        }

        /// <summary>
        /// 首页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            // Clicking while already on page 1 only shows a message and does not rebind.
            if(CurrentPage == 1)
            {
                MessageBox.Show("已经是第一页！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            CurrentPage = 1;
            txttzym.Text = "";
            Bind();
        }

        /// <summary>
        /// 上一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            // Reads the page from the text box that Bind keeps in sync. On page 1 the value 1 - 1
            // = 0 is not positive, so the move is refused.
            if(!((Convert.ToInt32(txtBoxCurPage.Text) - 1) > 0))
            {
                MessageBox.Show("已经是第一页！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            CurrentPage = Convert.ToInt32(txtBoxCurPage.Text) - 1;
            txttzym.Text = "";
            Bind();
        }
        /// <summary>
        /// 下一页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // On page 3 of 3, the value 3 + 1 = 4 exceeds PageCount and the click is refused. With
            // PageCount 0 every click is refused.
            if (Convert.ToInt32(txtBoxCurPage.Text) + 1 > PageCount)
            {
                MessageBox.Show("已经是最后一页！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            CurrentPage = Convert.ToInt32(txtBoxCurPage.Text) + 1;
            txttzym.Text = "";
            Bind();
        }

        /// <summary>
        /// 尾页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLast_Click(object sender, EventArgs e)
        {
            // Uses the same test as the next button, so it refuses only when the current page is
            // already the last one.
            if (Convert.ToInt32(txtBoxCurPage.Text) + 1 > PageCount)
            {
                MessageBox.Show("已经是最后一页！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            CurrentPage = PageCount;
            // Each navigation button clears the jump box, so stale jump input does not linger.
            txttzym.Text = "";
            Bind();
        }

        /// <summary>
        /// 下拉框选择行数事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboPageSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item's string form is parsed as the new size, and an empty string falls
            // back to 100.
            if (comboPageSize.SelectedItem.ToString() != "")
            {
                PageSize = Convert.ToInt32(comboPageSize.SelectedItem.ToString());
            }
            else 
            {
                PageSize = 100;
            }
            // Rebinds with the current page kept, and Bind clamps it if the host's new totals
            // leave fewer pages.
            Bind();
        }
        public void setButton()
        {

        }

        /// <summary>
        /// Validates the jump box in order: empty text, then unparsable or too-large text, then
        /// beyond PageCount, then zero or below. Each failure shows a message and changes nothing.
        /// </summary>
        private void btntz_Click(object sender, EventArgs e)
        {
            if (txttzym.Text.Trim() != "")
            {
                long shuzi = 0;
                // Parsing as long means numbers beyond the int range but within long are reported
                // as exceeding the page count rather than failing the parse.
                if (long.TryParse(txttzym.Text.Trim(), out shuzi))
                {
                    if (shuzi > PageCount)
                    {
                        MessageBox.Show("超出总页数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else if (shuzi <= 0)
                    {
                        MessageBox.Show("请输入大于0的数字！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else 
                    {
                        // The checks above keep the value between 1 and PageCount, so it fits in
                        // an int. Unlike the buttons, a successful jump leaves the typed number in
                        // the box.
                        CurrentPage = Convert.ToInt32(txttzym.Text);
                        Bind();
                    }
                }
                else 
                {
                    MessageBox.Show("输入的整数数字过大或者非整数！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else 
            {
                MessageBox.Show("请输入要跳转的页码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

	}
}
