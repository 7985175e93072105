namespace Com.Obvivio.PubSystem.Common.jks
{
    partial class MtywForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewX1 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colDjh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYyqk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colYyrq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colXg = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.coldy = new DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn();
            this.ScheduleDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ScheduleTimeDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDjh,
            this.colYyqk,
            this.colYyrq,
            this.colXg,
            this.coldy,
            this.ScheduleDate,
            this.ScheduleTimeDetail});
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
            this.dataGridViewX1.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowTemplate.Height = 23;
            this.dataGridViewX1.Size = new System.Drawing.Size(737, 211);
            this.dataGridViewX1.TabIndex = 0;
            this.dataGridViewX1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewX1_CellContentClick);
            // 
            // colDjh
            // 
            this.colDjh.HeaderText = "单据号";
            this.colDjh.Name = "colDjh";
            // 
            // colYyqk
            // 
            this.colYyqk.HeaderText = "预约情况";
            this.colYyqk.Name = "colYyqk";
            this.colYyqk.Width = 225;
            // 
            // colYyrq
            // 
            this.colYyrq.HeaderText = "预约日期";
            this.colYyrq.Name = "colYyrq";
            this.colYyrq.Width = 170;
            // 
            // colXg
            // 
            this.colXg.ColorScheme.PredefinedColorScheme = DevComponents.DotNetBar.ePredefinedColorScheme.Blue2003;
            this.colXg.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.colXg.HeaderText = "修改";
            this.colXg.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.colXg.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.colXg.Name = "colXg";
            this.colXg.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.colXg.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.colXg.Text = null;
            this.colXg.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // coldy
            // 
            this.coldy.ColorScheme.PredefinedColorScheme = DevComponents.DotNetBar.ePredefinedColorScheme.Blue2003;
            this.coldy.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.coldy.HeaderText = "打印回执单";
            this.coldy.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Default;
            this.coldy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Left;
            this.coldy.Name = "coldy";
            this.coldy.PopupSide = DevComponents.DotNetBar.ePopupSide.Default;
            this.coldy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.coldy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.coldy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.coldy.Text = null;
            this.coldy.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            // 
            // ScheduleDate
            // 
            this.ScheduleDate.DataPropertyName = "ScheduleDate";
            this.ScheduleDate.HeaderText = "预约日期";
            this.ScheduleDate.Name = "ScheduleDate";
            this.ScheduleDate.Visible = false;
            // 
            // ScheduleTimeDetail
            // 
            this.ScheduleTimeDetail.DataPropertyName = "ScheduleTimeDetail";
            this.ScheduleTimeDetail.HeaderText = "预约时间段";
            this.ScheduleTimeDetail.Name = "ScheduleTimeDetail";
            this.ScheduleTimeDetail.Visible = false;
            // 
            // MtywForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 211);
            this.Controls.Add(this.dataGridViewX1);
            this.Name = "MtywForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "明天医网检查预约";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dataGridViewX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDjh;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYyqk;
        private System.Windows.Forms.DataGridViewTextBoxColumn colYyrq;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn colXg;
        private DevComponents.DotNetBar.Controls.DataGridViewButtonXColumn coldy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScheduleDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScheduleTimeDetail;

    }
}
