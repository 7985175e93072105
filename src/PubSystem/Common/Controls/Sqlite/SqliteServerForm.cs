/*
 * Lets the user trigger a server-side refresh of the local SQLite store and then watches for it to
 * finish. Pressing the update button reads the current value from the singleton download manager,
 * asks it to run the server update and starts a timer. Each tick re-reads that value and reports
 * success once it differs from the stored one. The stored value in oldSqliteVer is shared between
 * the click and tick handlers, so the timer is only started after the click has set it.
 */
namespace Com.Obvivio.PubSystem.Common.Controls.Sqlite
{
    using Com.Obvivio.PubSystem.Common.Exceptions;
    using Com.Obvivio.PubSystem.Common.sqlite;
    using Com.Obvivio.PubSystem.Common.Util;
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class SqliteServerForm : Form
    {
        private string oldSqliteVer;
        private string newSqliteVer;
        private IContainer components = null;
        private PanelEx panelEx1;
        private Label lblmessage;
        private ButtonX btnClose;
        private ButtonX btnReflesh;
        private Timer timer1;

        public SqliteServerForm()
        {
            this.InitializeComponent();
            // Clears the designer's placeholder text so no status shows until an update is
            // requested.
            this.lblmessage.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnReflesh_Click(object sender, EventArgs e)
        {
            // When SystemUtil.localdb is false the click does nothing: no request is sent and the
            // timer is not started.
            if (SystemUtil.localdb)
            {
                try
                {
                    SqliteDownLoadManage manage = SqliteDownLoadManage.getInstance();
                    // Read before sqliteServer() so that a later change in this value marks the
                    // update as done; if either call throws, the timer is never enabled.
                    this.oldSqliteVer = manage.getMaxBbh000();
                    manage.sqliteServer();
                    this.lblmessage.Text = "服务器正在更新请稍候...";
                    this.timer1.Enabled = true;
                }
                catch (ServiceException exception)
                {
                    // A ServiceException only shows its message box and leaves the label
                    // unchanged, unlike the general branch below.
                    Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(exception.ErrMsg, exception.ErrInfo, "服务器本地库更新提示", MessageBoxIconX.Error);
                }
                catch (Exception exception2)
                {
                    this.lblmessage.Text = "服务器更新失败！";
                    Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(exception2.Message, exception2.StackTrace, "更新失败", MessageBoxIconX.Error);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // timer1 was created inside components, so disposing components also releases the
            // timer.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelEx1 = new PanelEx();
            this.lblmessage = new Label();
            this.btnClose = new ButtonX();
            this.btnReflesh = new ButtonX();
            this.timer1 = new Timer(this.components);
            this.panelEx1.SuspendLayout();
            base.SuspendLayout();
            this.panelEx1.CanvasColor = SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.lblmessage);
            this.panelEx1.Controls.Add(this.btnClose);
            this.panelEx1.Controls.Add(this.btnReflesh);
            this.panelEx1.DialogResult = DialogResult.None;
            this.panelEx1.Dock = DockStyle.Fill;
            this.panelEx1.Location = new Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new Size(0x108, 0x8e);
            this.panelEx1.Style.Alignment = StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = eBackgroundImagePosition.TopLeft;
            this.panelEx1.Style.Border = eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderDashStyle = DashStyle.Solid;
            this.panelEx1.Style.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Right | eBorderSide.Bottom;
            this.panelEx1.Style.CornerType = eCornerType.Square;
            this.panelEx1.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.Style.LineAlignment = StringAlignment.Center;
            this.panelEx1.Style.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseDown.Alignment = StringAlignment.Near;
            this.panelEx1.StyleMouseDown.BackgroundImagePosition = eBackgroundImagePosition.TopLeft;
            this.panelEx1.StyleMouseDown.Border = eBorderType.None;
            this.panelEx1.StyleMouseDown.BorderDashStyle = DashStyle.Solid;
            this.panelEx1.StyleMouseDown.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Right | eBorderSide.Bottom;
            this.panelEx1.StyleMouseDown.CornerType = eCornerType.Square;
            this.panelEx1.StyleMouseDown.LineAlignment = StringAlignment.Center;
            this.panelEx1.StyleMouseDown.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx1.StyleMouseOver.Alignment = StringAlignment.Near;
            this.panelEx1.StyleMouseOver.BackgroundImagePosition = eBackgroundImagePosition.TopLeft;
            this.panelEx1.StyleMouseOver.Border = eBorderType.None;
            this.panelEx1.StyleMouseOver.BorderDashStyle = DashStyle.Solid;
            this.panelEx1.StyleMouseOver.BorderSide = eBorderSide.Left | eBorderSide.Top | eBorderSide.Right | eBorderSide.Bottom;
            this.panelEx1.StyleMouseOver.CornerType = eCornerType.Square;
            this.panelEx1.StyleMouseOver.LineAlignment = StringAlignment.Center;
            this.panelEx1.StyleMouseOver.TextTrimming = StringTrimming.EllipsisCharacter;
            this.panelEx1.TabIndex = 0;
            this.lblmessage.AutoSize = true;
            this.lblmessage.Font = new Font("宋体", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.lblmessage.Location = new Point(0x3a, 0x66);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new Size(0xa1, 14);
            this.lblmessage.TabIndex = 0x22;
            this.lblmessage.Text = "服务器正在更新请稍候！";
            this.lblmessage.TextAlign = ContentAlignment.MiddleCenter;
            this.btnClose.AccessibleRole = AccessibleRole.PushButton;
            this.btnClose.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.btnClose.ColorTable = eButtonColor.BlueWithBackground;
            this.btnClose.DialogResult = DialogResult.None;
            this.btnClose.HotTrackingStyle = eHotTrackingStyle.None;
            this.btnClose.ImagePosition = eImagePosition.Left;
            this.btnClose.Location = new Point(0x92, 0x30);
            this.btnClose.Name = "btnClose";
            this.btnClose.PopupSide = ePopupSide.Left;
            this.btnClose.RenderMode = eRenderMode.Standard;
            this.btnClose.Size = new Size(0x52, 0x17);
            this.btnClose.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 0x21;
            this.btnClose.Text = "关闭";
            this.btnClose.TextAlignment = eButtonTextAlignment.Center;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.btnReflesh.AccessibleRole = AccessibleRole.PushButton;
            this.btnReflesh.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.btnReflesh.ColorTable = eButtonColor.BlueWithBackground;
            this.btnReflesh.DialogResult = DialogResult.None;
            this.btnReflesh.HotTrackingStyle = eHotTrackingStyle.None;
            this.btnReflesh.ImagePosition = eImagePosition.Left;
            this.btnReflesh.Location = new Point(0x2a, 0x30);
            this.btnReflesh.Name = "btnReflesh";
            this.btnReflesh.PopupSide = ePopupSide.Left;
            this.btnReflesh.RenderMode = eRenderMode.Standard;
            this.btnReflesh.Size = new Size(0x4e, 0x17);
            this.btnReflesh.Style = eDotNetBarStyle.StyleManagerControlled;
            this.btnReflesh.TabIndex = 0x20;
            this.btnReflesh.Text = "更新";
            this.btnReflesh.TextAlignment = eButtonTextAlignment.Center;
            this.btnReflesh.Click += new EventHandler(this.btnReflesh_Click);
            this.timer1.Interval = 0x15f90;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x108, 0x8e);
            base.Controls.Add(this.panelEx1);
            base.Name = "SqliteServerForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "本地库服务器更新";
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs every 90 s (Interval 0x15f90 = 90000 ms) and keeps polling while the value equals
        /// the one read before the request. A failed poll stops the timer and is shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                SqliteDownLoadManage manage = SqliteDownLoadManage.getInstance();
                this.newSqliteVer = manage.getMaxBbh000();
                if (!this.oldSqliteVer.Equals(this.newSqliteVer))
                {
                    this.timer1.Enabled = false;
                    this.lblmessage.Text = "服务器更新成功！";
                }
            }
            catch (Exception exception)
            {
                this.timer1.Enabled = false;
                this.lblmessage.Text = "服务器更新失败！";
                Com.Obvivio.PubSystem.Common.Exceptions.MessageBoxX.Show(exception.Message, exception.StackTrace, "更新失败", MessageBoxIconX.Error);
            }
        }
    }
}
