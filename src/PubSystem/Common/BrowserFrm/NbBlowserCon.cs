/*
 * Hosts a native browser inside the control's single docked panel, driving it through
 * JallaliaBrowserSDK calls. The constructor initializes the browser kernel for each new control
 * instance. Load then hooks SizeChanged and resizes at once, so the native view matches the panel.
 * Bind turns the address into zero-terminated UTF-16 bytes. Guarded by the isCreate flag, it
 * creates the browser on the panel's handle the first time and only loads the new address
 * afterwards. Errors in the constructor, Load and Bind are shown in a message box instead of being
 * thrown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;

namespace Com.Obvivio.PubSystem.Common.BrowserFrm
{
    /// <summary>
    /// 内嵌浏览器（第一次打开需要安装插件）
    /// </summary>
    public class NbBlowserCon : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The panel fills the control, and its window handle is the target of every browser call.
        /// </summary>
        private System.Windows.Forms.Panel panel1;

        //释放资源
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 613);
            this.panel1.TabIndex = 0;
            // 
            // NbBlowserCon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "NbBlowserCon";
            this.Size = new System.Drawing.Size(770, 613);
            this.Load += new System.EventHandler(this.NbBlowserCon_Load);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null and Dispose skips its
        /// branch.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //是否浏览器已创建
        private bool isCreate = false;

        public NbBlowserCon()
        {
            try
            {
                InitializeComponent();
                // The kernel takes the application instance handle, as GetModuleHandle(null) gives it.
                JallaliaBrowserSDK.BrowserInitialize(JallaliaBrowserSDK.GetModuleHandle(null));
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "浏览器", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void NbBlowserCon_Load(object sender, EventArgs e)
        {
            try
            {
                SizeChanged += NbBlowser_SizeChanged;
                // Calling the handler directly with null arguments sizes the native browser once
                // at load, before any real size change arrives; the handler ignores both
                // arguments.
                NbBlowser_SizeChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "浏览器", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void NbBlowser_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the native resize is swallowed, so layout changes never raise
                // a message box.
                JallaliaBrowserSDK.BrowserResize(panel1.Handle);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 绑定并加载页面
        /// </summary>
        /// <param name="url"></param>
        public void Bind(string url)
        {
            try
            {
                LogHelper.Info("内嵌浏览器请求：" + url);

                // Encoding.Unicode produces UTF-16 little-endian bytes with no byte-order mark; the
                // browser reads the address up to its terminating zero.
                byte[] bytes = System.Text.Encoding.Unicode.GetBytes(url + "\0");
                // isCreate is set only after BrowserCreate returns, so if creation throws, the
                // next Bind tries to create the browser again.
                if (!isCreate)
                {
                    JallaliaBrowserSDK.BrowserCreate(panel1.Handle, bytes);
                    isCreate = true;
                }
                else
                {
                    JallaliaBrowserSDK.BrowserLoadUrl(panel1.Handle, bytes);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "浏览器", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 绑定并加载页面
        /// </summary>
        /// <param name="url"></param>
        public void Bind(string url, int width, int height)
        {
            try
            {
                // Once Load has run, changing Width or Height raises SizeChanged, which resizes
                // the browser before the page is created or loaded.
                this.Width = width;
                this.Height = height;
                LogHelper.Info("内嵌浏览器请求：" + url);

                // This uses the same zero-terminated UTF-16 encoding as the single-argument
                // overload; for example, "ab" becomes six bytes.
                byte[] bytes = System.Text.Encoding.Unicode.GetBytes(url + "\0");
                if (!isCreate)
                {
                    JallaliaBrowserSDK.BrowserCreate(panel1.Handle, bytes);
                    isCreate = true;
                }
                else
                {
                    JallaliaBrowserSDK.BrowserLoadUrl(panel1.Handle, bytes);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "浏览器", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
