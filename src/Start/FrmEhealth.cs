using System;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Exceptions;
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
                Button("查询持卡人", 12, ShowHolder),
                Button("申请授权", 104, Authorize),
                Button("授权结果", 196, () => lblResult.Text = "授权 " + authorizeNo + " 状态：" + handler.dzjkkYhsqcx(authorizeNo).BeanMap["auth_status"]),
                Button("推送文书", 288, Push),
                Button("医保电子凭证", 380, ReadVoucher) });
        }

        private Button Button(string text, int left, Action action)
        {
            Button button = new Button { Text = text };
            button.SetBounds(left, 48, 88, 30);
            button.Click += (s, e) =>
            {
                try
                {
                    action();
                }
                catch (ServiceException ex)
                {
                    MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, Text, MessageBoxIconX.Error);
                }
                catch (Exception ex)
                {
                    MessageBoxX.Show(ex.Message, ex.ToString(), Text, MessageBoxIconX.Error);
                }
            };
            return button;
        }

        /// <summary>
        /// 二维码查到持卡人时显示其信息，并设为当前病人
        /// </summary>
        public void ShowHolder()
        {
            OutPutData holder = handler.dzjkkSm(txtCode.Text.Trim());
            if (holder.BeanMap["brid00"] == null)
            {
                lblResult.Text = "电子健康卡" + txtCode.Text.Trim() + "不存在！";
                return;
            }
            PatientSelector.SelectByPatient(Convert.ToInt64(holder.BeanMap["brid00"]));
            lblResult.Text = PatientSelector.Describe();
            new FrmYhxx(holder).Show(this);
        }

        public void Authorize()
        {
            string url = "";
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
