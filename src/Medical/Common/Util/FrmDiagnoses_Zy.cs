/*
 * Shows a dialog for picking traditional Chinese medicine diagnoses, with a category tree on the
 * left, a search bar on top and a results grid filled by DiagnosesCategoryHandler.GetZyzd. Shown
 * builds the tree and restores the search settings and the "common" checkboxes from user
 * parameters. It then wires the change handlers and binds the grid once; VisibleChanged unwires
 * those handlers when the form is hidden. Confirming a row either copies its fields into the
 * public string fields with flage00 = "1", or, in continue mode, appends an Xt_icd900DTO to
 * resultList with flage00 = "2". Callers read these after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Handler;
using DevComponents.DotNetBar;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Medical.Common.Util
{
    public class FrmDiagnoses_Zy : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbKscy;
        public DevComponents.DotNetBar.Controls.TextBoxX textBoxX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx2;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.Splitter splitter1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.TreeView trvCategory;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbGrcy;
        private DevComponents.DotNetBar.ButtonX btnOkContinue;
        private System.Windows.Forms.DataGridViewTextBoxColumn JBBH002;
        private System.Windows.Forms.DataGridViewTextBoxColumn JBMC002;
        private System.Windows.Forms.DataGridViewTextBoxColumn GJBZBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn GJBZMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn PYSM002;
        private System.Windows.Forms.DataGridViewTextBoxColumn WBSM002;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Result fields for single-pick mode, filled trimmed from the current grid row by
        /// btnOk_Click when OkContinueVisible is false.
        /// </summary>
        public string jbmc00 = "";
        public string jbbh00 = "";
        public string pysm00 = "";
        public string wbsm00 = "";
        /// <summary>
        /// Outcome flag read by the caller: Shown resets it to "0", a single pick sets "1", and any
        /// entry appended to resultList sets "2". Closing by Exit or Escape leaves whatever value
        /// it already had.
        /// </summary>
        public string flage00 = "0";

        /// <summary>
        /// Row limit handed to GetZyzd as a string, taken from user parameter ZDRTNRUM by Init and
        /// again by Shown, "100" when that is empty.
        /// </summary>
        private string strRows = "";
        /// <summary>
        /// Passed unchanged to both GetCatoryList_zy and GetZyzd; being public, a caller can set it
        /// before the form is shown.
        /// </summary>
        public string zzdbz0 = "1";

        /// <summary>
        /// National-standard code and name of the picked row, read with Convert.ToString so an
        /// empty (null) cell yields "" rather than throwing.
        /// </summary>
        public string gjbzbm = "";
        public string gjbzmc = "";

        /// <summary>
        /// Single source for both the category rows that feed the tree and the diagnosis rows that
        /// feed the grid.
        /// </summary>
        private Com.Obvivio.PubSystem.Common.Handler.DiagnosesCategoryHandler handler = new Com.Obvivio.PubSystem.Common.Handler.DiagnosesCategoryHandler();
        /// <summary>
        /// Set only by the bool constructor; the parameterless constructor leaves it false, which
        /// means single-pick mode.
        /// </summary>
        private bool OkContinueVisible = false;

        /// <summary>
        /// Filled by btnOkContinue_Click and by btnOk_Click in continue mode, and never cleared by
        /// this class, so entries from earlier picks stay in it.
        /// </summary>
        public System.Collections.ArrayList resultList = new System.Collections.ArrayList();//用于记录诊断数组

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmDiagnoses_Zy()
        {
            InitializeComponent();

            // Switching the check off lets control access from another thread, such as Init run by
            // backgroundWorker1_DoWork, proceed without the cross-thread
            // InvalidOperationException.
            CheckForIllegalCrossThreadCalls = false;
            // Init sets combo text; it runs at Load, on the form's thread (Mono's X11 driver hangs
            // when a worker thread draws). Shown sets the same values again, so the result does
            // not depend on the order.
            this.Load += (s, e) => Init();
            // The parameterless constructor always calls binggjbm, whereas the bool constructor
            // calls it only when the continue button is hidden.
            binggjbm();//添加判断是否国家标准版没有的代码
        }

        #region 清理所有正在使用的资源。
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
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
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
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.trvCategory = new System.Windows.Forms.TreeView();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.JBBH002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JBMC002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GJBZBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GJBZMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PYSM002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WBSM002 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX2.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labelX2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX2.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX2.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX2.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX2.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX2.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
            this.labelX2.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX2.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX2.Location = new System.Drawing.Point(133, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX2.Size = new System.Drawing.Size(48, 23);
            this.labelX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX2.TabIndex = 7;
            this.labelX2.Text = "条件：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.Controls.Add(this.btnOkContinue);
            this.panelEx1.Controls.Add(this.cbGrcy);
            this.panelEx1.Controls.Add(this.cbKscy);
            this.panelEx1.Controls.Add(this.textBoxX1);
            this.panelEx1.Controls.Add(this.comboBoxEx2);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.btnExit);
            this.panelEx1.Controls.Add(this.comboBoxEx1);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(241, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(643, 34);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            // 
            // 
            // 
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopLeft;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 7;
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnOk.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnOk.Location = new System.Drawing.Point(474, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnOk.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnOk.Size = new System.Drawing.Size(49, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确 定";
            this.btnOk.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnOkContinue
            // 
            this.btnOkContinue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOkContinue.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnOkContinue.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOkContinue.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOkContinue.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnOkContinue.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnOkContinue.Location = new System.Drawing.Point(577, 6);
            this.btnOkContinue.Name = "btnOkContinue";
            this.btnOkContinue.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnOkContinue.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnOkContinue.Size = new System.Drawing.Size(64, 23);
            this.btnOkContinue.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOkContinue.TabIndex = 11;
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
            this.cbGrcy.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.cbGrcy.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.cbGrcy.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbGrcy.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbGrcy.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbGrcy.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbGrcy.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.Class = "";
            this.cbGrcy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbGrcy.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbGrcy.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbGrcy.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbGrcy.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbGrcy.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.cbGrcy.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.cbGrcy.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbGrcy.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.cbGrcy.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.cbGrcy.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.cbGrcy.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbGrcy.Location = new System.Drawing.Point(326, 6);
            this.cbGrcy.Name = "cbGrcy";
            this.cbGrcy.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.cbGrcy.Size = new System.Drawing.Size(74, 23);
            this.cbGrcy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbGrcy.TabIndex = 10;
            this.cbGrcy.Text = "个人常用";
            this.cbGrcy.CheckedChanged += new System.EventHandler(this.cbCyzd_CheckedChanged);
            // 
            // cbKscy
            // 
            // 
            // 
            // 
            this.cbKscy.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.cbKscy.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.cbKscy.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbKscy.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbKscy.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbKscy.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.cbKscy.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.Class = "";
            this.cbKscy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbKscy.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbKscy.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbKscy.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbKscy.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.cbKscy.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.cbKscy.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.cbKscy.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.cbKscy.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.cbKscy.CheckBoxPosition = DevComponents.DotNetBar.eCheckBoxPosition.Left;
            this.cbKscy.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.CheckBox;
            this.cbKscy.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.cbKscy.Location = new System.Drawing.Point(401, 6);
            this.cbKscy.Name = "cbKscy";
            this.cbKscy.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.cbKscy.Size = new System.Drawing.Size(74, 23);
            this.cbKscy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbKscy.TabIndex = 8;
            this.cbKscy.Text = "科室常用";
            this.cbKscy.CheckedChanged += new System.EventHandler(this.cbCyzd_CheckedChanged);
            // 
            // textBoxX1
            // 
            // 
            // 
            // 
            this.textBoxX1.Border.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.textBoxX1.Border.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.textBoxX1.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.textBoxX1.Border.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.textBoxX1.Border.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.textBoxX1.Border.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.textBoxX1.Border.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.Class = "TextBoxBorder";
            this.textBoxX1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX1.Border.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.textBoxX1.Border.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.textBoxX1.Border.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.textBoxX1.Border.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.textBoxX1.Border.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.textBoxX1.Border.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.textBoxX1.Border.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.textBoxX1.Border.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.textBoxX1.ButtonCustom.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.textBoxX1.ButtonCustom2.Shortcut = DevComponents.DotNetBar.eShortcut.None;
            this.textBoxX1.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxX1.Location = new System.Drawing.Point(39, 6);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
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
            this.comboBoxEx2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboBoxEx2.TabIndex = 4;
            this.comboBoxEx2.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // 
            // 
            this.comboItem4.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem4.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem4.Text = "编码";
            this.comboItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // 
            // 
            this.comboItem5.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem5.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem5.Text = "名称";
            this.comboItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem5.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // 
            // 
            this.comboItem6.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem6.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem6.Text = "拼音码";
            this.comboItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem6.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // 
            // 
            this.comboItem7.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem7.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem7.Text = "五笔码";
            this.comboItem7.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem7.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // 
            // 
            this.comboItem8.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem8.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem8.Text = "拼音&编码";
            this.comboItem8.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem8.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.Location = new System.Drawing.Point(527, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Left;
            this.btnExit.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.btnExit.Size = new System.Drawing.Size(47, 23);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnExit.TabIndex = 6;
            this.btnExit.Text = "退 出";
            this.btnExit.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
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
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboBoxEx1.TabIndex = 2;
            this.comboBoxEx1.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
            // 
            // 
            // 
            this.comboItem1.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem1.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem1.Text = "向后匹配";
            this.comboItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // 
            // 
            this.comboItem2.FontStyle = System.Drawing.FontStyle.Regular;
            this.comboItem2.ImagePosition = System.Windows.Forms.HorizontalAlignment.Left;
            this.comboItem2.Text = "前后匹配";
            this.comboItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.comboItem2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // 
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
            this.labelX1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Linear;
            this.labelX1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.BorderColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.BorderColorLight2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.BorderColorLightSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderLeftColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderRightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.None;
            this.labelX1.BackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.CornerTypeBottomLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeBottomRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Inherit;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.labelX1.BackgroundStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.BackgroundStyle.TextShadowColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.labelX1.BackgroundStyle.TextTrimming = DevComponents.DotNetBar.eStyleTextTrimming.EllipsisCharacter;
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom | DevComponents.DotNetBar.eBorderSide.Left;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(5, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Office2007;
            this.labelX1.Size = new System.Drawing.Size(48, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "查找：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(238, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 398);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.JBBH002,
            this.JBMC002,
            this.GJBZBM,
            this.GJBZMC,
            this.PYSM002,
            this.WBSM002});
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
            this.dataGridViewX1.Location = new System.Drawing.Point(241, 34);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.ReadOnly = true;
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(643, 364);
            this.dataGridViewX1.TabIndex = 8;
            this.dataGridViewX1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellDoubleClick);
            this.dataGridViewX1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellClick);
            this.dataGridViewX1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewX1_KeyDown);
            // 
            // trvCategory
            // 
            this.trvCategory.Dock = System.Windows.Forms.DockStyle.Left;
            this.trvCategory.HideSelection = false;
            this.trvCategory.Location = new System.Drawing.Point(0, 0);
            this.trvCategory.Name = "trvCategory";
            this.trvCategory.Size = new System.Drawing.Size(238, 398);
            this.trvCategory.TabIndex = 6;
            this.trvCategory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trvCategory_KeyDown);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // JBBH002
            // 
            this.JBBH002.DataPropertyName = "JBBH00";
            this.JBBH002.HeaderText = "疾病编码";
            this.JBBH002.Name = "JBBH002";
            this.JBBH002.ReadOnly = true;
            // 
            // JBMC002
            // 
            this.JBMC002.DataPropertyName = "JBMC00";
            this.JBMC002.HeaderText = "疾病名称";
            this.JBMC002.Name = "JBMC002";
            this.JBMC002.ReadOnly = true;
            this.JBMC002.Width = 300;
            // 
            // GJBZBM
            // 
            this.GJBZBM.DataPropertyName = "GJBZBM";
            this.GJBZBM.HeaderText = "国家标准医保编码";
            this.GJBZBM.Name = "GJBZBM";
            this.GJBZBM.ReadOnly = true;
            // 
            // GJBZMC
            // 
            this.GJBZMC.DataPropertyName = "GJBZMC";
            this.GJBZMC.HeaderText = "国家标准医保名称";
            this.GJBZMC.Name = "GJBZMC";
            this.GJBZMC.ReadOnly = true;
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
            // FrmDiagnoses_Zy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 398);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.trvCategory);
            this.KeyPreview = true;
            this.Name = "FrmDiagnoses_Zy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "中医输入法";
            this.Shown += new System.EventHandler(this.FrmDiagnoses_Zy_Shown);
            this.VisibleChanged += new System.EventHandler(this.FrmDiagnoses_Zy_VisibleChanged);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmDiagnoses_Zy_KeyUp);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Makes the two national-standard columns visible when system parameter YS_SFXSGJBZBM
        /// (default "N") is "Y"; it never sets them hidden.
        /// </summary>
        public void binggjbm()
        {

            //增加当前版本是否为国家医保版，如果非国家版，则不过显示国家医保列
            if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N") == "Y")
            {
                this.GJBZBM.Visible = true;
                this.GJBZMC.Visible = true;
            }
        }

        void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs the same combo setup as the Load handler, but on the worker thread.
            this.Init();
        }

        /// <summary>
        /// Turns three user parameters into combo selections. ZDIPTDRT maps as follows: null, "" or
        /// "Y" gives 向后匹配, "N" gives 前后匹配, and any other value gives 完全模糊.
        /// </summary>
        private void Init()
        {
            // Without this the grid would add columns for every field of the bound table; the six
            // designer columns bind through their DataPropertyName.
            this.dataGridViewX1.AutoGenerateColumns = false;

            //获取或默认输出诊断国际码
            string Out_Type = SystemUtil.GetSystemUserParameter("ZDFZSRF0", null);   // K,F,ZDFZSRF0//C，Q
            if (Out_Type == null || Out_Type == "")
            {
                Out_Type = "拼音码";
            }
            //获取或设置疾病诊断快捷检索方式
            String SearchType = SystemUtil.GetSystemUserParameter("ZDIPTDRT", null);       // C,Q,ZDIPTDRT,Y,N

            if (SearchType == null || SearchType == "" || SearchType == "Y")
            {
                SearchType = "向后匹配";
            }
            else if (SearchType == "N")
            {
                SearchType = "前后匹配";
            }
            else
            {
                SearchType = "完全模糊";
            }
            //读取返回的诊断数
            strRows = SystemUtil.GetSystemUserParameter("ZDRTNRUM", null);    // C,Q,ZDRTNRUM,300
            if (strRows == null || strRows == "")
            {
                strRows = "100";
            }

            this.comboBoxEx1.Text = SearchType;
            this.comboBoxEx2.Text = Out_Type;

            // If the stored output type text matched no item, nothing is selected, and index 2
            // (拼音码) is used so Bind never sends -1 as the match field.
            if (this.comboBoxEx2.SelectedIndex == -1) this.comboBoxEx2.SelectedIndex = 2;
        }

        /// <summary>
        /// 绑定疾病分类
        /// </summary>
        private void BandTrvCategory()
        {
            // Rebuilds the tree as one root "全部疾病诊断" with Tag "", plus one child per category row,
            // whose Tag is its LBMC00 text. Bind sends that Tag as the category filter, so the
            // root sends an empty string.
            trvCategory.Nodes.Clear();
            TreeNode add = new TreeNode();
            add.Text = "全部疾病诊断";
            add.Tag = "";
            add.Name = "";
            add.Expand();

            foreach (DataRow row in handler.GetCatoryList_zy(zzdbz0).Rows)
            {
                TreeNode node = new TreeNode();
                node.Text = row["LBMC00"].ToString();
                node.Tag = row["LBMC00"].ToString();
                add.Nodes.Add(node);
            }
            this.trvCategory.Nodes.Add(add);
            // In Shown this runs before AfterSelect is wired, so selecting the root here does not
            // trigger Bind; Shown binds explicitly afterwards.
            this.trvCategory.SelectedNode = this.trvCategory.Nodes[0];
            
        }

        /// <summary>
        /// 绑定疾病诊断
        /// </summary>
        private void Bind()
        {
            // Nothing is bound until the tree has a selected node, because the category filter
            // comes from its Tag.
            if (this.trvCategory.SelectedNode != null)
            {
                //科室常用或个人常用
                string YGBM = null;
                string YGKS = null;
                // Each filter is sent only when its box is checked and stays null otherwise.
                // Example: with nothing checked, the root selected, 拼音码 and 向后匹配, typing "gm"
                // sends ("gm", 2, 0, "100", "", zzdbz0, null, null).
                if (cbGrcy.Checked)
                {
                    YGBM = CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00().ToString();//当前操作员编码   

                }

                if (cbKscy.Checked)
                {
                    YGKS = CommonUIUtil.GetCurUserContext().getLoginBmbh00();//当前操作员科室
                }

                // The search field index follows comboBoxEx2's item order (0 编码, 1 名称, 2 拼音码, 3
                // 五笔码, 4 拼音&编码), and the match mode follows comboBoxEx1's order (0 向后, 1 前后, 2
                // 完全模糊).
                dataGridViewX1.DataSource = handler.GetZyzd(this.textBoxX1.Text.Trim(), this.comboBoxEx2.SelectedIndex, this.comboBoxEx1.SelectedIndex, strRows, this.trvCategory.SelectedNode.Tag.ToString(), zzdbz0, YGBM, YGKS);
            }
        }

        /// <summary>
        /// 窗体装载后显示上次输入过的内容
        /// </summary>
        private void FrmDiagnoses_Zy_Shown(object sender, EventArgs e)
        {
            try
            {
                if (this.trvCategory.Nodes.Count > 0)
                {
                    trvCategory.Nodes[0].Expand();
                    trvCategory.SelectedNode = trvCategory.Nodes[0];
                }

                // Reset so that a dialog closed without a pick reports "0" even when the same
                // instance is shown again.
                this.flage00 = "0";
                //获取或默认输出诊断国际码
                string Out_Type = SystemUtil.GetSystemUserParameter("ZDFZSRF0", null);   // K,F,ZDFZSRF0//C，Q
                if (Out_Type == null || Out_Type == "")
                {
                    Out_Type = "拼音码";
                }
                //获取或设置疾病诊断快捷检索方式
                String SearchType = SystemUtil.GetSystemUserParameter("ZDIPTDRT", null);       // C,Q,ZDIPTDRT,Y,N
                
                if (SearchType == null || SearchType == "" || SearchType == "Y")
                {
                    SearchType = "向后匹配";
                }
                else if (SearchType == "N")
                {
                    SearchType = "前后匹配";
                }
                else
                {
                    SearchType = "完全模糊";
                }
                //读取返回的诊断数
                strRows = SystemUtil.GetSystemUserParameter("ZDRTNRUM", null);    // C,Q,ZDRTNRUM,300
                if (strRows == null || strRows == "")
                {
                    strRows = "100";
                }

                this.comboBoxEx1.Text = SearchType;
                this.comboBoxEx2.Text = Out_Type;

                //读取科室、个人常用
                if (SystemUtil.GetSystemUserParameter("YS_ZYZDSRFMRKSCY") == "Y")
                {
                    cbKscy.CheckedChanged -= new EventHandler(cbCyzd_CheckedChanged);
                    cbKscy.Checked = true;
                    cbKscy.CheckedChanged += new EventHandler(cbCyzd_CheckedChanged);

                }
                else
                {
                    cbKscy.CheckedChanged -= new EventHandler(cbCyzd_CheckedChanged);
                    cbKscy.Checked = false;
                    cbKscy.CheckedChanged += new EventHandler(cbCyzd_CheckedChanged);

                }

                if (SystemUtil.GetSystemUserParameter("YS_ZYZDSRFMRGRCY") == "Y")
                {
                    cbGrcy.CheckedChanged -= new EventHandler(cbCyzd_CheckedChanged);
                    cbGrcy.Checked = true;
                    cbGrcy.CheckedChanged += new EventHandler(cbCyzd_CheckedChanged);

                }

                else
                {
                    cbGrcy.CheckedChanged -= new EventHandler(cbCyzd_CheckedChanged);
                    cbGrcy.Checked = false;
                    cbGrcy.CheckedChanged += new EventHandler(cbCyzd_CheckedChanged);

                }

                this.textBoxX1.Focus();
                // Puts the caret after any text a caller preset in textBoxX1, which is public.
                this.textBoxX1.SelectionStart = this.textBoxX1.Text.Length;
                BandTrvCategory();



                // The change handlers are attached only after every control holds its initial
                // value, so the setup steps above trigger no searches and the grid is bound once
                // by the Bind call below.
                this.comboBoxEx1.SelectedIndexChanged += new EventHandler(this.textBoxX1_TextChanged);
                this.comboBoxEx2.SelectedIndexChanged += new EventHandler(this.textBoxX1_TextChanged);
                this.textBoxX1.TextChanged += new EventHandler(this.textBoxX1_TextChanged);
                this.trvCategory.AfterSelect += new TreeViewEventHandler(this.trvCategory_AfterSelect);

                Bind();
            }
            catch (ServiceException ex)
            {
                // Service errors show their ErrMsg and ErrInfo; any other failure shows its
                // message and full ToString text, and the form stays open.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "常用诊断维护", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "常用诊断维护", MessageBoxIconX.Error);
            }

        }

        /// <summary>
        /// 选择疾病分类改变
        /// </summary>
        private void trvCategory_AfterSelect(object sender, TreeViewEventArgs e)
        {

            Bind();
        }
        /// <summary>
        /// 输入内容改变，检索疾病诊断
        /// </summary>
        private void textBoxX1_TextChanged(object sender, EventArgs e)
        {

            // A change of the search field adjusts the IME: for the name field (index 1) ImeMode
            // is set to Hangul, and every other field sets it to Disable, the designer default.
            if (sender is DevComponents.DotNetBar.Controls.ComboBoxEx && (sender as DevComponents.DotNetBar.Controls.ComboBoxEx).Name == this.comboBoxEx2.Name)
            {
                if (this.comboBoxEx2.SelectedIndex == 1)
                {
                    this.textBoxX1.ImeMode = ImeMode.Hangul;
                }
                else
                {
                    this.textBoxX1.ImeMode = ImeMode.Disable;
                }
            }

            // Every text, combo or checkbox change reruns the full search; focus returns to the
            // text box so typing continues after a combo change.
            Bind();
            this.textBoxX1.Focus();
        }

        /// <summary>
        /// 上下键移动选中行，回车或空格确定
        /// </summary>
        private void textBoxX1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (this.dataGridViewX1.CurrentRow != null && this.dataGridViewX1.CurrentRow.Index > 0)
                {
                    // Up and Down move the grid selection one row while focus stays in the text
                    // box, clamped at the first and last rows; the cell in column 1 (JBMC002)
                    // becomes current.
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
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                // Enter or Space confirms the grid's current row exactly as the OK button does.
                btnOk_Click(null, null);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // With an empty grid the prompt appears and the dialog stays open.
            if (this.dataGridViewX1.Rows.Count == 0)
            {
                MessageBox.Show("请选择！", "中医疾病诊断", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (OkContinueVisible)
                {
                    // In continue mode, OK appends the row as a DTO, with JBBH002 stored in
                    // Icd900, instead of filling the public string fields.
                    Xt_icd900DTO dto = new Xt_icd900DTO();
                    dto.Jbmc00 = this.dataGridViewX1.CurrentRow.Cells["JBMC002"].Value.ToString().Trim();
                    dto.Icd900 = this.dataGridViewX1.CurrentRow.Cells["JBBH002"].Value.ToString().Trim();
                    dto.Pysm00 = this.dataGridViewX1.CurrentRow.Cells["PYSM002"].Value.ToString().Trim();
                    dto.Wbsm00 = this.dataGridViewX1.CurrentRow.Cells["WBSM002"].Value.ToString().Trim();

                    // The national fields are always copied here, whereas btnOkContinue_Click
                    // copies them only when YS_SFXSGJBZBM is "Y".
                    dto.Dybzbm = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells["GJBZBM"].Value).Trim();//医保编码、名称
                    dto.Dyjbmc = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells["GJBZMC"].Value).Trim();
                    resultList.Add(dto);

                    this.flage00 = "2";

                }
                else if (!OkContinueVisible)
                {
                    this.jbmc00 = this.dataGridViewX1.CurrentRow.Cells["JBMC002"].Value.ToString().Trim();
                    this.jbbh00 = this.dataGridViewX1.CurrentRow.Cells["JBBH002"].Value.ToString().Trim();
                    this.pysm00 = this.dataGridViewX1.CurrentRow.Cells["PYSM002"].Value.ToString().Trim();
                    this.wbsm00 = this.dataGridViewX1.CurrentRow.Cells["WBSM002"].Value.ToString().Trim();

                    this.gjbzbm = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells["GJBZBM"].Value).Trim();
                    this.gjbzmc = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells["GJBZMC"].Value).Trim();
                    this.flage00 = "1";
                }
                // Both modes close the dialog once a row has been taken.
                Close();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmDiagnoses_Zy_VisibleChanged(object sender, EventArgs e)
        {
            // Detaching with new delegates works because delegates compare equal by target and
            // method, so the instances attached in Shown are removed.
            if (!this.Visible)
            {
                this.comboBoxEx1.SelectedIndexChanged -= new EventHandler(this.textBoxX1_TextChanged);
                this.comboBoxEx2.SelectedIndexChanged -= new EventHandler(this.textBoxX1_TextChanged);
                this.textBoxX1.TextChanged -= new EventHandler(this.textBoxX1_TextChanged);
                this.trvCategory.AfterSelect -= new TreeViewEventHandler(this.trvCategory_AfterSelect);
            }
        }
        private void dataGridViewX1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking anywhere in the grid confirms the current row through the OK path.
            btnOk_Click(null, null);
        }


        /// <summary>
        /// 焦点移入文本框中后使再光标位置未改动情况下光标不能向左移动
        /// </summary>
        private void textBoxX1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (this.textBoxX1.Text != "")
                {
                    // The text box's own handling of Up can move the caret; resetting
                    // SelectionStart to the end keeps further typing appending to the search text.
                    this.textBoxX1.SelectionStart = this.textBoxX1.Text.Length;
                }
            }
        }
        private void cbCyzd_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both checkboxes. It rebinds with the new filters and then saves both
            // states for the current user.
            Bind();//绑定数据
            string GRCY = (cbGrcy.Checked) ? "Y" : "N";
            string KSCY = (cbKscy.Checked) ? "Y" : "N";
            // Both flags are saved persistently, keyed by userId, whichever box changed.
            SystemHandler.saveOtherParamers("YS_ZYZDSRFMRKSCY", KSCY, SystemUtil.userId.ToString(), "中医诊断输入法默认科室常用");//把用户勾选的科室常用保存
            SystemHandler.saveOtherParamers("YS_ZYZDSRFMRGRCY", GRCY, SystemUtil.userId.ToString(), "中医诊断输入法默认个人常用");//保存用户勾选的个人常用
		
		
            //修改内存数据，保证界面立即修改
            SystemUtil.SetSystemUserParameter("YS_ZYZDSRFMRKSCY", KSCY);
            // The in-memory copy is what Shown reads next time, so the choice is restored without
            // reloading parameters.
            SystemUtil.SetSystemUserParameter("YS_ZYZDSRFMRGRCY", GRCY);

        }



        /// <summary>
        /// 用户单击列表内容
        /// </summary>
        private void dataGridViewX1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void FrmDiagnoses_Zy_KeyUp(object sender, KeyEventArgs e)
        {

            // KeyPreview is true, so Escape closes the form even while a child control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

        }

        private void trvCategory_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space on the tree confirms the grid's current row, not the tree node.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                btnOk_Click(null, null);
            }
        }

        /// <summary>
        /// 补加代码参数，确定继续按钮是否显示
        /// </summary>
        /// <param name="OkContinueVisible"></param>
        public FrmDiagnoses_Zy(bool OkContinueVisible)
        {
            // The constructor repeats the parameterless one's setup, and also stores the mode and
            // arranges the buttons.
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            this.Load += (s, e) => Init(); // on the form's thread: Mono's X11 driver hangs when a worker thread draws

            this.OkContinueVisible = OkContinueVisible;

            if (OkContinueVisible)
            {
                //两个不固定不同的按钮，避免按钮位置冲突,此处为 确定继续
                this.btnOkContinue.Visible = true;
                // In continue mode the buttons read 确定继续, 确定, 退出 from x = 475; otherwise 确定 sits
                // at 475, 退出 at 528, and the hidden continue button moves to 579.
                this.btnOkContinue.Location = new Point(475, 6);
                this.btnOk.Location = new Point(542, 6);
                this.btnExit.Location = new Point(595, 6);
            }
            else if (!OkContinueVisible)
            {
                //两个不固定不同的按钮，避免按钮位置冲突,此处为 确定
                this.btnOkContinue.Visible = false;
                this.btnOkContinue.Location = new Point(579, 6);
                this.btnOk.Location = new Point(475, 6);
                this.btnExit.Location = new Point(528, 6);
                binggjbm();//添加显示国家标准医保代码
            }
        }
        /// <summary>
        /// 返回诊断数组
        /// </summary>
        /// <returns></returns>
        public System.Collections.ArrayList ReturnZdList()
        {
            // The same list instance that the dialog fills is handed back to the caller.
            return resultList;
        }

        /// <summary>
        /// 确定继续按钮点击事件
        /// </summary>
        private void btnOkContinue_Click(object sender, EventArgs e)
        {
            if (this.dataGridViewX1.Rows.Count == 0)
            {
                MessageBox.Show("请选择！", "中医疾病诊断", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Adds the current row and keeps the dialog open for further picks.
                Xt_icd900DTO dto = new Xt_icd900DTO();
                dto.Jbmc00 = this.dataGridViewX1.CurrentRow.Cells["JBMC002"].Value.ToString().Trim();
                dto.Icd900 = this.dataGridViewX1.CurrentRow.Cells["JBBH002"].Value.ToString().Trim();
                dto.Pysm00 = this.dataGridViewX1.CurrentRow.Cells["PYSM002"].Value.ToString().Trim();
                dto.Wbsm00 = this.dataGridViewX1.CurrentRow.Cells["WBSM002"].Value.ToString().Trim();
                if (Com.Obvivio.PubSystem.Common.Util.SystemUtil.GetSystemParameter("YS_SFXSGJBZBM", "N") == "Y")
                {
                    dto.Dybzbm = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells["GJBZBM"].Value).Trim();
                    dto.Dyjbmc = Convert.ToString(this.dataGridViewX1.CurrentRow.Cells["GJBZMC"].Value).Trim();
                }
                resultList.Add(dto);

                // Clearing the text fires TextChanged, which is wired after Shown, so the grid is
                // searched again with empty text.
                this.textBoxX1.Text = "";
                this.flage00 = "2";

            }
        }

        private void dataGridViewX1_KeyDown(object sender, KeyEventArgs e)
        {
            // In the grid only Space confirms; other keys keep the grid's own behaviour.
            if (e.KeyCode == Keys.Space)
            {
                btnOk_Click(null, null);
            }


        }

    }
}
