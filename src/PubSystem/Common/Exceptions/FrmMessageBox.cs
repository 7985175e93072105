/*
 * Shows a dialog with a title, a message, an icon and a collapsible details box whose text starts
 * with "ip：" and SystemUtil.IPAddress. The constructor fills these in. On load, the details
 * button's handler runs once. The dialog therefore opens with details expanded, or, when system
 * parameter YS_PBBCDCXQ is "Y", with details hidden and the details button disabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Properties;


namespace Com.Obvivio.PubSystem.Common.Exceptions
{
    public partial class FrmMessageBox : Form
    {
        public FrmMessageBox(string msg,string info,string title,MessageBoxIconX icon)
        {
            InitializeComponent();

            this.Text = title;
            lblMsg.Text = msg;
            txtInfo.Text = "ip："+ SystemUtil.IPAddress + "\r\n"+info;

            // Any icon value not matched below keeps the Error image set by the designer.
            switch (icon)
            {
                case MessageBoxIconX.Error:
                    pic.Image = Resources.Error;
                    break;
                case MessageBoxIconX.Find:
                    pic.Image = Resources.Find;
                    break;
                case MessageBoxIconX.Forbidden:
                    pic.Image =Resources.Forbidden;
                    break;
                case MessageBoxIconX.Help:
                    pic.Image =Resources.Help;
                    break;
                case MessageBoxIconX.Info:
                    pic.Image =Resources.Info;
                    break;
                case MessageBoxIconX.Tips:
                    pic.Image = Resources.Tips;
                    break;
                case MessageBoxIconX.Warning:
                    pic.Image = Resources.Warning;
                    break;
            }
        }

        private void FrmMessageBox_Load(object sender, EventArgs e)
        {
            // The designer starts the details hidden, so this first toggle shows them unless the
            // parameter forbids it.
            btnInfo_Click(null, null);
        }

        private void btnInfo_Click(object sender, EventArgs e)
        {

            // When this is "Y", the details can never be shown and the form shrinks by the box's
            // height.
            if (SystemUtil.GetSystemParameter("YS_PBBCDCXQ", "N") == "Y")
            {
                txtInfo.Visible = false;
                this.Height -= txtInfo.Height;
                this.btnInfo.Enabled = false;
            }
            else
            {
                txtInfo.Visible = !txtInfo.Visible;

                if (txtInfo.Visible)
                {
                    // The details reach the form's foot, as the designer lays them out (scaled to the font).
                    this.ClientSize = new Size(this.ClientSize.Width, txtInfo.Bottom + txtInfo.Left);
                }
                else
                {
                    // At design size, expanding gives a client height of 130 + 146 + 3 = 279.
                    // Collapsing leaves 133, just below the buttons, which end at 124.
                    this.Height -= this.txtInfo.Height;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
