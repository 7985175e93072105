/*
 * A dialog for CA certificates on a USB key, acting on the logged-in user and on the outpatient
 * record document of the current registration. The constructor loads that document's id into
 * wsid00 and its text into txtDocument, and the sign and verify buttons work on those two values.
 * Bind and Sign first open the key with the typed PIN, ShowProperties opens it without a PIN, and
 * every action writes its outcome into lblResult.
 */
using System;
using System.Data;
using System.Data.OracleClient;
using System.Drawing;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Certificate;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Util;
using Medical.Common.Handler;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// CA 证书（USB Key）：当前用户绑定、解绑证书，证书属性，USB Key 登录验证；当前挂号的门诊病历文书签名，经签名验证服务器验签
    /// </summary>
    public class FrmCertificate : Form
    {
        public TextBox txtPin = new TextBox { UseSystemPasswordChar = true };
        public TextBox txtDocument = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical };
        public Label lblResult = new Label();
        /// <summary>
        /// Holds the loaded document's id. It stays null when there is no current registration or
        /// no document, and Sign and Verify pass it on unchanged.
        /// </summary>
        public long? wsid00;
        private CertificateUserHandler userHandler = new CertificateUserHandler();
        private CertificatePropertyHandler propertyHandler = new CertificatePropertyHandler();
        private CertificateSignHandler signHandler = new CertificateSignHandler();

        public FrmCertificate()
        {
            Text = "CA证书";
            ClientSize = new Size(520, 380);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "证书口令", Location = new Point(12, 15), AutoSize = true });
            txtPin.SetBounds(80, 12, 160, 23);
            txtDocument.SetBounds(12, 84, 496, 110);
            lblResult.SetBounds(12, 240, 496, 130);
            Controls.AddRange(new Control[] { txtPin, txtDocument, lblResult,
                Ui.Button(this, "绑定证书", 12, 44, 118, Bind),
                Ui.Button(this, "解除绑定", 138, 44, 118, UnBind),
                Ui.Button(this, "证书属性", 264, 44, 118, ShowProperties),
                Ui.Button(this, "USB Key登录验证", 390, 44, 118, () => lblResult.Text = userHandler.ChkCaAuth() ? "USB Key登录验证通过" : "USB Key登录验证未通过"),
                Ui.Button(this, "文书签名", 12, 202, 118, Sign),
                Ui.Button(this, "验证签名", 138, 202, 118, Verify) });
            // Without a current registration no query runs and the document box stays empty.
            if (SystemUtil.dqghxx00 != null)
            {
                DataTable dt = OracleDataAccess.ExecuteDataSet("select WSID00, WSNR00 from YS_MZBLWS where GHID00=:GHID00", new OracleParameter(":GHID00", SystemUtil.dqghxx00.Ghid00)).Tables[0];
                // Only the first row returned is used when a registration has several documents.
                if (dt.Rows.Count > 0)
                {
                    wsid00 = Convert.ToInt64(dt.Rows[0]["WSID00"]);
                    txtDocument.Text = dt.Rows[0]["WSNR00"].ToString();
                }
            }
            // The status line reports the first missing piece in order: no patient, then no
            // registration for this doctor, then no document. When a document exists it shows the
            // id and whether IsSigned reports a signature.
            lblResult.Text = "绑定的证书：" + userHandler.GetXlh(SystemUtil.userId, 0) + "\n当前文书：" + (wsid00 == null ? "无（" + (SystemUtil.patient == null ? "请先读卡选病人" : SystemUtil.dqghxx00 == null ? "当前病人没有本医生的挂号" : "当前挂号没有门诊病历文书") + "）" : wsid00 + (signHandler.IsSigned(wsid00) ? "（已签名）" : "（未签名）"));
        }

        /// <summary>
        /// 用证书口令打开 USB Key，不正确时抛出 CustomedException
        /// </summary>
        private void OpenKey()
        {
            // A missing key and a wrong PIN both arrive here as false, so one message covers both
            // cases.
            if (!propertyHandler.OpenCertByPassword(txtPin.Text))
            {
                throw new Common.Exceptions.CustomedException("USB Key未插入或证书口令不正确！");
            }
        }

        public void Bind()
        {
            OpenKey();
            // BindCert is given propertyHandler, so it must run after OpenKey has opened the
            // certificate.
            userHandler.BindCert(SystemUtil.userId, SystemUtil.userName, propertyHandler);
            userHandler.ShowJZRQMessage(propertyHandler);
            lblResult.Text = "已绑定证书：" + userHandler.GetXlh(SystemUtil.userId, 0);
        }

        public void UnBind()
        {
            int result = userHandler.UnBindCert(SystemUtil.userId);
            // UnBindCert returns 1 on success and -1 when nothing was bound; any other value is
            // shown as failure.
            lblResult.Text = result == 1 ? "已解除绑定" : result == -1 ? "没有绑定的证书" : "解除绑定失败";
        }

        public void ShowProperties()
        {
            if (!propertyHandler.OpenCert())
            {
                throw new Common.Exceptions.CustomedException("USB Key未插入！");
            }
            lblResult.Text = "序列号：" + propertyHandler.GetCertSerial() + "\n颁发者：" + propertyHandler.GetIssueFrom() + "\n使用者：" + propertyHandler.GetIssueTo()
                + "\n有效期：" + propertyHandler.GetEffectiveDate() + " - " + propertyHandler.GetExpirationDate() + "\n版本：" + propertyHandler.GetVersion()
                + "\nSHA1：" + propertyHandler.GetCertHash();
        }

        public void Sign()
        {
            OpenKey();
            string signed = signHandler.SignData(txtDocument.Text);
            // Signing counts as done only when SignData returns text and saving it against wsid00
            // succeeds. The message then shows the first 32 characters of the signature.
            lblResult.Text = signed != null && signHandler.SavaSignedData(signed, wsid00) ? "文书" + wsid00 + "已签名：" + signed.Substring(0, 32) + "…" : "签名失败";
        }

        public void Verify()
        {
            string signed = signHandler.GetSigedData(wsid00);
            // The stored signature is checked by the server against the current text box content,
            // so any edit to the text after signing makes verification fail.
            lblResult.Text = signed == null ? "文书" + wsid00 + "未签名"
                : signHandler.VerifySignDataByServerMethod(txtDocument.Text, signed) ? "验证通过：文书与签名一致" : "验证未通过：文书已被改动或签名无效";
        }
    }
}
