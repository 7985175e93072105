/*
 * Shows a drug's instructions read-only in a scrolling text box that fills a window titled with
 * the drug name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Controls.DrugInput
{
    /// <summary>
    /// 药品使用说明：药品名称为标题，只读显示说明文字
    /// </summary>
    public class DruginstructionsForm : Form
    {
        public TextBox txtYpsysm = new TextBox();

        public DruginstructionsForm(string ypmc00, string ypsysm)
        {
            Text = ypmc00 + " 使用说明";
            ClientSize = new Size(480, 320);
            StartPosition = FormStartPosition.CenterParent;
            txtYpsysm.Multiline = true;
            txtYpsysm.ReadOnly = true;
            txtYpsysm.ScrollBars = ScrollBars.Vertical;
            txtYpsysm.Dock = DockStyle.Fill;
            // Null becomes empty; folding CRLF to LF first keeps the second step from producing CR
            // CR LF, so "a\r\nb\nc" ends as "a\r\nb\r\nc".
            txtYpsysm.Text = (ypsysm ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            Controls.Add(txtYpsysm);
        }
    }
}
