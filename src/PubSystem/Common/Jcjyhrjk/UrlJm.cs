/*
 * Shows a fixed-size form that, when given a non-empty flag, polls the WLPT_HRJG00 table on a
 * timer for a row whose BCHRID equals that flag and closes itself once one exists. Until then, any
 * attempt to close it is refused. The one-argument constructor leaves the flag empty, so the timer
 * never starts and the form closes freely.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Handler;

namespace Com.Obvivio.PubSystem.Common.Jcjyhrjk
{
    public partial class UrlJm : Form
    {
        private string _jcjybz=null;
        private string _flag = "";
        public UrlJm(String jcjybz)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            _jcjybz =jcjybz;
            InitializeComponent();
        }

        private string _yjdjh0s=null;
        public UrlJm(String yjdjh0s,String flag)
        {
            MaximizeBox = false;
            MinimizeBox = false;
            _flag = flag;
            _yjdjh0s = yjdjh0s;
            InitializeComponent();
        }

        private void UrlJm_Load(object sender, EventArgs e)
        {
            if (_jcjybz!=null&&(_jcjybz == "1" || _jcjybz == "2"))
            {
                // Puts the form in the bottom-right corner of the primary screen's working area;
                // this only happens for the values "1" or "2", so only the one-argument
                // constructor can trigger it.
                this.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - this.Width, Screen.PrimaryScreen.WorkingArea.Height - this.Height);
            }
            if (_flag != "")
            {
                LogHelper.Info("互认接口：1_flag=" + _flag);
                timer1.Start();
            }
            else
            {
                LogHelper.Info("互认接口：2_flag=" + _flag);
                timer1.Stop();
            }

        }

        private void UrlJm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                LogHelper.Info("互认接口：_flag=" + _flag);
                if (_flag != "")
                {
                    // Single quotes in the flag are doubled before the flag is placed in the WHERE
                    // clause.
                    ArrayList list = CommonHandler.getComboxList("to_char(1)", "to_char(1)", "WLPT_HRJG00", "WHERE BCHRID='" + (_flag ?? "").Replace("'", "''") + "' ", null, null, -1);
                    // Only an empty, non-null result cancels the close; a null list or a caught
                    // exception lets the form close.
                    if (list != null && list.Count <= 0)
                    {
                        LogHelper.Info("互认接口：还未互认确认，无法关闭！");
                        MessageBox.Show("还未互认确认，无法关闭！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    timer1.Stop();
                }
            }
            catch (Exception ee)
            {
                LogHelper.Info("互认接口：UrlJm_FormClosing结束报错信息" + ee.Message.ToString());
            }
            LogHelper.Info("互认接口：UrlJm_FormClosing结束");


        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The interval is never set, so ticks come at the WinForms Timer default of 100 ms.
            if (_flag != "")
            {
                ArrayList list = CommonHandler.getComboxList("to_char(1)", "to_char(1)", "WLPT_HRJG00", "WHERE BCHRID='" + (_flag ?? "").Replace("'", "''") + "' ", null, null, -1);
                if (list != null && list.Count >0)
                {
                    timer1.Stop();
                    // Close raises FormClosing, which re-runs the same query, now finds the row,
                    // and lets the close go through.
                    this.Close();
                }
                
            }
           
        }
    }
}
