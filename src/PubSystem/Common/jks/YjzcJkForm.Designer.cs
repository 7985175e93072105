namespace Com.Obvivio.PubSystem.Common.jks
{
    partial class YjzcJkForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.dgvJR = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.medicineCname = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.producer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ruleType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ruleCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.approveResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ruleContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panMsg = new DevComponents.DotNetBar.PanelEx();
            this.lblMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJR)).BeginInit();
            this.panMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.bar1.BarType = DevComponents.DotNetBar.eBarType.Toolbar;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockedBorderStyle = DevComponents.DotNetBar.eBorderType.None;
            this.bar1.DockOrientation = DevComponents.DotNetBar.eOrientation.Horizontal;
            this.bar1.DockTabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Right;
            this.bar1.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.None;
            this.bar1.ImageSize = DevComponents.DotNetBar.eBarImageSize.Default;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.btnExit});
            this.bar1.LayoutType = DevComponents.DotNetBar.eLayoutType.Toolbar;
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.bar1.RenderMode = DevComponents.DotNetBar.eRenderMode.System;
            this.bar1.Size = new System.Drawing.Size(922, 26);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.bar1.TabIndex = 10;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.Default;
            this.buttonItem1.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.buttonItem1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.buttonItem1.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.buttonItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.buttonItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.buttonItem1.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.buttonItem1.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.buttonItem1.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.buttonItem1.Text = "强制提交";
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.Default;
            this.btnExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExit.ColorTable = DevComponents.DotNetBar.eButtonColor.MagentaWithBackground;
            this.btnExit.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.btnExit.ImageListSizeSelection = DevComponents.DotNetBar.eButtonImageListSelection.NotSet;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.btnExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.btnExit.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.btnExit.Name = "btnExit";
            this.btnExit.PersonalizedMenus = DevComponents.DotNetBar.ePersonalizedMenus.Disabled;
            this.btnExit.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.None;
            this.btnExit.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.btnExit.PopupType = DevComponents.DotNetBar.ePopupType.Menu;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgvJR
            // 
            this.dgvJR.AllowUserToAddRows = false;
            this.dgvJR.AllowUserToDeleteRows = false;
            this.dgvJR.AllowUserToResizeRows = false;
            this.dgvJR.BackgroundColor = System.Drawing.Color.White;
            this.dgvJR.ColumnHeadersHeight = 20;
            this.dgvJR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvJR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.medicineCname,
            this.producer,
            this.ruleType,
            this.ruleCode,
            this.approveResult,
            this.ruleContent});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvJR.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvJR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvJR.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvJR.HighlightSelectedColumnHeaders = false;
            this.dgvJR.Location = new System.Drawing.Point(0, 51);
            this.dgvJR.Name = "dgvJR";
            this.dgvJR.RowHeadersWidth = 20;
            this.dgvJR.RowTemplate.Height = 40;
            this.dgvJR.Size = new System.Drawing.Size(922, 239);
            this.dgvJR.TabIndex = 11;
            // 
            // medicineCname
            // 
            this.medicineCname.HeaderText = "药品名称";
            this.medicineCname.Name = "medicineCname";
            this.medicineCname.ReadOnly = true;
            this.medicineCname.Visible = false;
            // 
            // producer
            // 
            this.producer.HeaderText = "生产厂家名称";
            this.producer.Name = "producer";
            this.producer.Visible = false;
            // 
            // ruleType
            // 
            this.ruleType.HeaderText = "规则类型";
            this.ruleType.Name = "ruleType";
            // 
            // ruleCode
            // 
            this.ruleCode.HeaderText = "规则";
            this.ruleCode.Name = "ruleCode";
            // 
            // approveResult
            // 
            this.approveResult.HeaderText = "审核结果";
            this.approveResult.Name = "approveResult";
            this.approveResult.Width = 300;
            // 
            // ruleContent
            // 
            this.ruleContent.HeaderText = "规则原文";
            this.ruleContent.Name = "ruleContent";
            this.ruleContent.Width = 400;
            // 
            // panMsg
            // 
            this.panMsg.CanvasColor = System.Drawing.SystemColors.Control;
            this.panMsg.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panMsg.Controls.Add(this.lblMsg);
            this.panMsg.DialogResult = System.Windows.Forms.DialogResult.None;
            this.panMsg.Dock = System.Windows.Forms.DockStyle.Top;
            this.panMsg.Location = new System.Drawing.Point(0, 26);
            this.panMsg.Name = "panMsg";
            this.panMsg.Size = new System.Drawing.Size(922, 25);
            this.panMsg.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panMsg.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panMsg.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panMsg.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panMsg.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panMsg.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panMsg.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panMsg.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panMsg.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panMsg.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panMsg.Style.GradientAngle = 90;
            this.panMsg.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panMsg.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panMsg.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panMsg.StyleMouseDown.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panMsg.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panMsg.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panMsg.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panMsg.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panMsg.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panMsg.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panMsg.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panMsg.StyleMouseOver.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panMsg.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panMsg.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panMsg.StyleMouseOver.BorderSide = DevComponents.DotNetBar.eBorderSide.All;
            this.panMsg.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.panMsg.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panMsg.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panMsg.TabIndex = 12;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(3, 4);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 15);
            this.lblMsg.TabIndex = 0;
            // 
            // YjzcJkForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 290);
            this.Controls.Add(this.dgvJR);
            this.Controls.Add(this.panMsg);
            this.Controls.Add(this.bar1);
            this.Name = "YjzcJkForm";
            this.Text = "屹嘉智创合理用药审查提示";
            this.Load += new System.EventHandler(this.FrmHLYYSCTS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvJR)).EndInit();
            this.panMsg.ResumeLayout(false);
            this.panMsg.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnExit;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvJR;
        private System.Windows.Forms.DataGridViewComboBoxColumn medicineCname;
        private System.Windows.Forms.DataGridViewTextBoxColumn producer;
        private System.Windows.Forms.DataGridViewTextBoxColumn ruleType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ruleCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn approveResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn ruleContent;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.PanelEx panMsg;
        private System.Windows.Forms.Label lblMsg;

    }
}
