/*
 * A fixed-size dialog that collects a reason, from the bound list or typed freely, and sends it
 * with patient, department and doctor details as a FeedbackDTO to a remote service. The
 * constructor binds the reason list to the combo box and stores two identifiers. Confirming checks
 * the text, fills the DTO from SystemUtil state, the current user context and those identifiers,
 * then calls Feedback. If Feedback does not throw, the dialog's result becomes OK. Cancel closes
 * without sending anything.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.PubSystem.Common.WinForms
{
    /// <summary>
    ///	医路平安反馈
    /// </summary>
    public class FrmFeedback : System.Windows.Forms.Form
    {
        #region 设计器生成的变量
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnQd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYy;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnQx;
        private System.ComponentModel.IContainer components = null;
        #endregion
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnQx = new DevComponents.DotNetBar.ButtonX();
            this.btnQd = new DevComponents.DotNetBar.ButtonX();
            this.cmbYy = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnQx);
            this.panelEx1.Controls.Add(this.btnQd);
            this.panelEx1.Controls.Add(this.cmbYy);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(284, 76);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            // 
            // btnQx
            // 
            this.btnQx.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQx.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnQx.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnQx.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnQx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnQx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnQx.Location = new System.Drawing.Point(143, 41);
            this.btnQx.Name = "btnQx";
            this.btnQx.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnQx.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnQx.Size = new System.Drawing.Size(75, 23);
            this.btnQx.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQx.TabIndex = 3;
            this.btnQx.Text = "取消";
            this.btnQx.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnQx.Click += new System.EventHandler(this.btnQx_Click);
            // 
            // btnQd
            // 
            this.btnQd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQd.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.btnQd.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnQd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnQd.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnQd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnQd.Location = new System.Drawing.Point(62, 41);
            this.btnQd.Name = "btnQd";
            this.btnQd.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnQd.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.btnQd.Size = new System.Drawing.Size(75, 23);
            this.btnQd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnQd.TabIndex = 2;
            this.btnQd.Text = "确定";
            this.btnQd.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btnQd.Click += new System.EventHandler(this.btnQd_Click);
            // 
            // cmbYy
            // 
            this.cmbYy.DisplayMember = "Text";
            this.cmbYy.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYy.FormattingEnabled = true;
            this.cmbYy.ItemHeight = 15;
            this.cmbYy.Location = new System.Drawing.Point(49, 12);
            this.cmbYy.Name = "cmbYy";
            this.cmbYy.Size = new System.Drawing.Size(223, 21);
            this.cmbYy.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbYy.TabIndex = 1;
            this.cmbYy.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideOnFocus;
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
            this.labelX1.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.labelX1.BorderType = DevComponents.DotNetBar.eBorderType.None;
            this.labelX1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.RenderMode = DevComponents.DotNetBar.eRenderMode.Global;
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "原因：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            this.labelX1.TextOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            // 
            // FrmFeedback
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 76);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmFeedback";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医路平安智能审核系统反馈";
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Copied into Doctor_advice_no of the feedback; set only by the constructor.
        /// </summary>
        private string cflsh0 = "";
        /// <summary>
        /// Copied into Tran_serial_no of the feedback; set only by the constructor.
        /// </summary>
        private string tran_serial_no = "";

        public FrmFeedback(ArrayList listYy, string cflsh0, string tran_serial_no)
        {
            InitializeComponent();
            // Display and value members are set before DataSource, so items in listYy are shown by
            // reason_desc and SelectedValue yields reason_no.
            cmbYy.DisplayMember = "reason_desc";
            cmbYy.ValueMember = "reason_no";
            cmbYy.DataSource = listYy;
            this.cflsh0 = cflsh0;
            this.tran_serial_no = tran_serial_no;
        }

        private void btnQd_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Whitespace-only text counts as empty; nothing is sent and focus returns to the
                // combo box.
                if (cmbYy.Text.Trim() == "")
                {
                    MessageBox.Show("原因不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbYy.Focus();
                    return;
                }

                FeedbackDTO feedbackDTO = new FeedbackDTO();
                feedbackDTO.Visit_no = SystemUtil.patient.Ghh000;
                feedbackDTO.Medical_dept_code = SystemUtil.deptId.ToString();
                feedbackDTO.Medical_dept_name = SystemUtil.deptName;
                feedbackDTO.Doctor_advice_no = cflsh0;
                feedbackDTO.Card_no = SystemUtil.patient.Ybkh00;
                feedbackDTO.Doctor_code = CommonUIUtil.GetCurUserContext().getBm_ygbm00_yszjhm();
                feedbackDTO.Doctor_name = SystemUtil.userName;
                // With no bound value selected, the typed text is sent as Reason_other instead of
                // a reason code.
                if (cmbYy.SelectedValue != null)
                {
                    feedbackDTO.Reason_no = cmbYy.SelectedValue.ToString();
                }
                else
                {
                    feedbackDTO.Reason_other = cmbYy.Text;
                }
				feedbackDTO.Tran_serial_no = tran_serial_no;
                Feedback(feedbackDTO);
                // Reached only when Feedback did not throw; a modally shown form closes once its
                // DialogResult is set.
                DialogResult = DialogResult.OK;
            }
            catch (ServiceException ex)
            {
                // Both catch blocks only show the error, so the dialog stays open and the user can
                // try again.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "反馈", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "反馈", MessageBoxIconX.Error);
            }
        }

        private void btnQx_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        public void Feedback(FeedbackDTO bean)
        {
            try
            {
                string result = string.Empty;
                Hashtable parameters = new Hashtable();
                // The DTO is stored under its runtime type name in the parameter table sent with
                // service code OE_BACK_YLPA_00003.
                string entityName = bean.GetType().Name;
                parameters.Add(bean.GetType().Name, bean);
                result = GetOutPutDataFromService.GetOutPutData("OE_BACK_YLPA_00003", parameters).Describe;
            }
            catch (ServiceException ex)
            {
                // Errors are rethrown so btnQd_Click reports them and leaves DialogResult unset.
                throw ex; 
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        }
    }
}
