/*
 * Collects a top-up amount and a scanned payment code for the patient passed to the constructor,
 * then hands them to a payment routine chosen by the system parameter YS_CZZFCJ. Load fills the
 * name, card and balance labels and hides the controls the configured channel does not use.
 * Confirming, by button or by Enter in the code box, checks the input and closes the form only
 * when the payment call reports success.
 */
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.jks;
using System;
using System.Windows.Forms;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Common.Frm
{
    public partial class FrmPay : Form
    {
        /// <summary>
        /// Set once by the constructor and may be null; both Load and the confirm handler check it
        /// before use.
        /// </summary>
        Vw_ys_brxxb0ExtDTO patient;

        public FrmPay(Vw_ys_brxxb0ExtDTO patient)
        {
            InitializeComponent();
            this.patient = patient;
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtczje.Text))
            {
                MessageBox.Show("请输入金额!", "挂号", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtczje.Focus();
                return;
            }
            else
            {
                try
                {
                    double je = Convert.ToDouble(this.txtczje.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("请输入正确的金额数字!", "挂号", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtczje.Focus();
                    return;
                }
                // A code is demanded only while the box is visible; under "YH" Load hides it, so
                // an empty code passes this check.
                if(this.txtfkm.Visible==true&&string.IsNullOrEmpty(this.txtfkm.Text))
                {
                    MessageBox.Show("请扫码付款码!", "挂号", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtfkm.Focus();
                    return;
                }
                else
                {
                    // radwx maps to "24" and radzfb to "25"; with neither checked the type stays
                    // empty.
                    string zfxltype = string.Empty;
                    if(this.radwx.Checked)
                    {
                        zfxltype = "24";
                    }
                    else if(this.radzfb.Checked)
                    {
                        zfxltype = "25";
                    }
                    if (this.patient == null)
                    {
                        MessageBox.Show("尚未读卡,请先读卡后挂号", "挂号", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Any value other than "YX" or "YH", including "RB", falls through to the
                    // RbPay branch; an unsuccessful result from any branch leaves the form open.
                    if(SystemUtil.GetSystemParameter("YS_CZZFCJ") == "YX")
                    {
                        string result = YXPay.getOrderXML(this.patient.Brid00, this.txtczje.Text, zfxltype, this.txtfkm.Text, "0", "1");
                        if (result == "1")
                        {
                            MessageBox.Show("充值成功!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.Close();
                        }
                    }
                    else if(SystemUtil.GetSystemParameter("YS_CZZFCJ") == "YH")
                    {
                        bool result = YhPay.refund(this.patient.Brid00, this.txtczje.Text, zfxltype, this.txtfkm.Text);
                        if (result)
                            this.Close();
                    }
                    else
                    {
                        bool result = false;
                        // Init runs before createOrder on every confirm, and createOrder reports
                        // success through the ref flag rather than a return value.
                        RbPay.Init();
                        RbPay.createOrder(this.txtczje.Text, zfxltype, this.txtfkm.Text, ref result);
                        if (result)
                            this.Close();
                    }
                }
            }
        }

        private void FrmPay_Load(object sender, EventArgs e)
        {
            // Without a patient the labels stay blank and no payment method is preselected, but
            // the form stays open.
            if (this.patient == null)
            {
                MessageBox.Show("尚未读卡,请先读卡后挂号", "挂号", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else
            {
                this.txtfkm.TabIndex = 0;
                this.radwx.Checked = true;
                this.lblname.Text = Convert.ToString(this.patient.Brxm00);
                this.lblcard.Text = Convert.ToString(this.patient.Kmh000);
                this.lblye.Text = Convert.ToString(this.patient.Kyje00);
                if(SystemUtil.GetSystemParameter("YS_CZZFCJ") == "RB")
                {
                    // The button panel is hidden here, so Enter in the payment-code box is the
                    // only way to submit.
                    this.panel4.Visible = false;
                    this.labelX5.Visible = false;
                    this.panel3.Visible = false;
                    return;
                }
                else if (SystemUtil.GetSystemParameter("YS_CZZFCJ") == "YH")
                {
                    this.panel4.Visible = false;
                    this.labelX5.Visible = false;
                    this.labelX7.Visible = false;
                    this.txtfkm.Visible = false;
                    return;
                }
            }
        }

        private void btnno_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtfkm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Sender and event arguments are passed as null because btnok_Click reads neither.
                this.btnok_Click(null, null);
            }
        }
    }
}
