/*
 * Offers a button that updates the local SQLite database, but only when SystemUtil.localdb is set.
 * It asks SqliteDownLoadManage for the highest available version and compares it with
 * SystemUtil.sqliteVersion. It runs the full download only when the two differ, and reports the
 * outcome in a status label.
 */
using System;


using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.sqlite;
using DevComponents.DotNetBar;

namespace Com.Obvivio.PubSystem.Common.Controls.Sqlite
{
    /// <summary>
    /// 公文交换通过webservice下载sqlite数据库
    /// </summary>
    /// <seealso cref="System.Windows.Forms.Form" />

    public class SqliteClientForm : Form
    {
        private PanelEx panelEx1;
        private ButtonX btnClose;
        private ButtonX btnReflesh;
        private Label lblmessage;
        private System.ComponentModel.IContainer components = null;

        public SqliteClientForm()
        {
            InitializeComponent();
            // Clears the placeholder text the designer assigns, so the label starts blank until a
            // refresh reports something.
            this.lblmessage.Text = "";
        }
        /// <summary>
        /// 下载更新
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnReflesh_Click(object sender, EventArgs e)
        {
            // When local-database mode is off, the click does nothing and shows no message.
            if (SystemUtil.localdb)
            {
                try
                {
                    SqliteDownLoadManage sqliteManage = SqliteDownLoadManage.getInstance();
                    string version = sqliteManage.getMaxBbh000();
                    // Stays disabled until the finally block re-enables it, on success, on the
                    // up-to-date path, and after an exception.
                    this.btnReflesh.Enabled = false;
                    if (SystemUtil.sqliteVersion.Equals(version))
                    {
                        MessageBox.Show("您当前本地库已是最新版本！", "更新");
                    }
                    else
                    {
                        lblmessage.Text = "下载更新中请稍候...";
                        // Runs on the click handler's thread, so the success text is only set
                        // after the whole download returns.
                        sqliteManage.sqliteDownLoadAll();
                        lblmessage.Text = "下载更新成功！";
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the version lookup or the download lands here; the dialog
                    // shows its message and stack trace.
                    lblmessage.Text = "下载更新失败！";
                    MessageBoxX.Show(ex.Message, ex.StackTrace, "更新失败", MessageBoxIconX.Error);
                }
                finally
                {
                    this.btnReflesh.Enabled = true;
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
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
            this.panelEx1 = new PanelEx();
            this.btnClose = new ButtonX();
            this.btnReflesh = new ButtonX();
            this.lblmessage = new Label();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lblmessage);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnReflesh);
            this.panelEx1.DialogResult = DialogResult.None;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(280, 153);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.Style.BorderSide = eBorderSide.All;
            this.panelEx1.Style.CornerType = eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseDown.Border = eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = eBorderSide.All;
            this.panelEx1.StyleMouseDown.CornerType = eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = eBackgroundImagePosition.Stretch;
            this.panelEx1.StyleMouseOver.Border = eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = eBorderSide.All;
            this.panelEx1.StyleMouseOver.CornerType = eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.btnClose.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnClose.DialogResult = DialogResult.None;
            this.btnClose.HotTrackingStyle = eHotTrackingStyle.Default;
            this.btnClose.ImagePosition = eImagePosition.Left;
            this.btnClose.Location = new System.Drawing.Point(156, 60);
            this.btnClose.Name = "btnClose";
            this.btnClose.PopupSide = ePopupSide.Default;
            this.btnClose.RenderMode = eRenderMode.Global;
            this.btnClose.Size = new System.Drawing.Size(82, 23);
            this.btnClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 30;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlignment = eButtonTextAlignment.Center;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnReflesh
            // 
            this.btnReflesh.AccessibleRole = AccessibleRole.PushButton;
            this.btnReflesh.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.btnReflesh.ColorTable = eButtonColor.OrangeWithBackground;
            this.btnReflesh.DialogResult = DialogResult.None;
            this.btnReflesh.HotTrackingStyle = eHotTrackingStyle.Default;
            this.btnReflesh.ImagePosition = eImagePosition.Left;
            this.btnReflesh.Location = new System.Drawing.Point(57, 60);
            this.btnReflesh.Name = "btnReflesh";
            this.btnReflesh.PopupSide = ePopupSide.Default;
            this.btnReflesh.RenderMode = eRenderMode.Global;
            this.btnReflesh.Size = new System.Drawing.Size(77, 23);
            this.btnReflesh.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnReflesh.TabIndex = 29;
            this.btnReflesh.Text = "下载更新";
            this.btnReflesh.TextAlignment = eButtonTextAlignment.Center;
            this.btnReflesh.Click += new EventHandler(this.btnReflesh_Click);
            // 
            // lblmessage
            // 
            this.lblmessage.AutoSize = true;
            this.lblmessage.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblmessage.Location = new System.Drawing.Point(65, 111);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new System.Drawing.Size(161, 14);
            this.lblmessage.TabIndex = 35;
            this.lblmessage.Text = "服务器正在更新请稍候！";
            this.lblmessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SqliteClientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 153);
            this.Controls.Add(this.panelEx1);
            this.Name = "SqliteClientForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "本地库客户端更新";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
