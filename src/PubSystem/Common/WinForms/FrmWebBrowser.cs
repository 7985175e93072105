/*
 * Sized window whose single docked WebBrowser starts loading the given address as soon as the form
 * is constructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.WinForms
{
    /// <summary>
    /// 网页窗口：按标题、地址与大小显示一个网页
    /// </summary>
    public class FrmWebBrowser : Form
    {
        public WebBrowser webBrowser = new WebBrowser();
        /// <summary>
        /// Kept for callers only; changing it later does not navigate again.
        /// </summary>
        public string url;

        public FrmWebBrowser(string title, string url, int width, int height)
        {
            Text = title;
            this.url = url;
            ClientSize = new Size(width, height);
            StartPosition = FormStartPosition.CenterScreen;
            webBrowser.Dock = DockStyle.Fill;
            Controls.Add(webBrowser);
            webBrowser.Navigate(url);
        }
    }
}
