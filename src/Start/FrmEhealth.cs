/*
 * An electronic health card dialog built on one DzjkkHandler. A scanned code looks up the holder,
 * makes them the current patient and shows their details. The authorize button stores an
 * authorization number in authorizeNo, which the status button later queries. Push sends the
 * current registration's pending documents. The voucher button reads a medical insurance e-voucher
 * and selects the patient by the card numbers in SystemUtil.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Frm;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.common;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 电子健康卡（DzjkkHandler）：按二维码查持卡人（FrmYhxx 显示），申请授权并查询，推送当前挂号的待签文书；医保电子凭证读卡
    /// </summary>
    public class FrmEhealth : Form
    {
        public TextBox txtCode = new TextBox();
        public Label lblResult = new Label();
        /// <summary>
        /// Empty until Authorize fills it through dzjkkEwm; the status button sends whatever value
        /// it holds at that moment.
        /// </summary>
        public string authorizeNo = "";
        private DzjkkHandler handler = new DzjkkHandler();

        public FrmEhealth()
        {
            Text = "电子健康卡";
            ClientSize = new Size(480, 170);
            StartPosition = FormStartPosition.CenterParent;
            txtCode.SetBounds(12, 12, 456, 23);
            lblResult.SetBounds(12, 90, 456, 70);
            Controls.AddRange(new Control[] { txtCode, lblResult,
                Ui.Button(this, "查询持卡人", 12, 48, 88, ShowHolder),
                Ui.Button(this, "申请授权", 104, 48, 88, Authorize),
                Ui.Button(this, "授权结果", 196, 48, 88, () => lblResult.Text = "授权 " + authorizeNo + " 状态：" + handler.dzjkkYhsqcx(authorizeNo).BeanMap["auth_status"]),
                Ui.Button(this, "推送文书", 288, 48, 88, Push),
                Ui.Button(this, "医保电子凭证", 380, 48, 88, ReadVoucher) });
        }

        /// <summary>
        /// 二维码查到持卡人时显示其信息，并设为当前病人
        /// </summary>
        public void ShowHolder()
        {
            OutPutData holder = handler.dzjkkSm(txtCode.Text.Trim());
            // A null brid00 in the result means no holder was found, and the current patient is
            // left unchanged.
            if (holder.BeanMap["brid00"] == null)
            {
                lblResult.Text = "电子健康卡" + txtCode.Text.Trim() + "不存在！";
                return;
            }
            // The patient is selected before the card dialog opens, so the label already describes
            // the new patient while the dialog is up.
            PatientSelector.SelectByPatient(Convert.ToInt64(holder.BeanMap["brid00"]));
            lblResult.Text = PatientSelector.Describe();
            using (FrmYhxx card = new FrmYhxx(holder))
            {
                card.ShowDialog(this);
            }
        }

        public void Authorize()
        {
            string url = "";
            // Both the scan URL and the authorization number come back through ref arguments.
            handler.dzjkkEwm(ref url, ref authorizeNo);
            lblResult.Text = "请持卡人扫码授权：" + url;
        }

        public void Push()
        {
            if (SystemUtil.dqghxx00 == null)
            {
                lblResult.Text = "当前病人没有有效挂号！";
                return;
            }
            handler.dzjkkPush(SystemUtil.dqghxx00.Ghh000);
            lblResult.Text = "已推送挂号 " + SystemUtil.dqghxx00.Ghh000 + " 的待签文书";
        }

        /// <summary>
        /// 医保电子凭证读到的卡设为当前病人
        /// </summary>
        public void ReadVoucher()
        {
            if (new DZPZDKNEW().dzjkkSm())
            {
                // Selection reads the card numbers from SystemUtil.sCardNo and SystemUtil.sCardNBH
                // only after the voucher read reports success.
                PatientSelector.SelectByCard(SystemUtil.sCardNo, SystemUtil.sCardNBH);
                lblResult.Text = PatientSelector.Describe();
            }
            else
            {
                lblResult.Text = "未读到医保电子凭证。";
            }
        }
    }
}
