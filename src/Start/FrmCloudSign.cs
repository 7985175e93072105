/*
 * A dialog for two signing services. The cloud-sign buttons sign the current registration's record
 * and show the doctor's signature picture, each first checking yqfwjk.Init. GatewaySign chains
 * four gateway calls, each feeding the next. The doctor lookup supplies the stamp image and
 * openId, the digest of the text box supplies the hash value and type, the sync call returns a
 * uniqueId, and that id is used to query the signing status.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Com.Obvivio.NursingStation.Entity.Common;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.common;
using Newtonsoft.Json.Linq;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 云签名（yqjkcz）：当前挂号不验证口令签名，医生签名图片；医网签网关（YwqrwgHandler）：医生信息与签章图片、签名指纹、处方签名数据同步与查询
    /// </summary>
    public class FrmCloudSign : Form
    {
        public TextBox txtData = new TextBox { Multiline = true, Text = "处方：阿莫西林胶囊 0.25g×24粒，口服，每次0.5g，每日3次。" };
        public PictureBox picSign = new PictureBox { BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
        public Label lblResult = new Label();
        private YwqrwgHandler gateway = new YwqrwgHandler();

        public FrmCloudSign()
        {
            Text = "云签名与医网签";
            ClientSize = new Size(520, 330);
            StartPosition = FormStartPosition.CenterParent;
            txtData.SetBounds(12, 12, 496, 50);
            picSign.SetBounds(12, 110, 240, 80);
            lblResult.SetBounds(12, 200, 496, 120);
            Controls.AddRange(new Control[] { txtData, picSign, lblResult,
                Ui.Button(this, "云签名", 12, 70, 118, CloudSign),
                Ui.Button(this, "云签签名图片", 138, 70, 118, CloudPicture),
                Ui.Button(this, "医网签签名", 264, 70, 118, GatewaySign) });
        }

        private static void Show(PictureBox box, byte[] picture)
        {
            // Null bytes clear the picture; otherwise the image is decoded from the bytes through
            // a memory stream.
            box.Image = picture == null ? null : Image.FromStream(new MemoryStream(picture));
        }

        /// <summary>
        /// 当前病人的当前挂号病历，经云签服务签名
        /// </summary>
        public void CloudSign()
        {
            if (SystemUtil.dqghxx00 == null)
            {
                // The error names what is missing: no patient selected, or a patient without a
                // registration for this doctor.
                throw new Common.Exceptions.CustomedException(SystemUtil.patient == null ? "请先读卡选病人！" : "当前病人没有本医生的挂号！");
            }
            if (!yqfwjk.Init())
            {
                lblResult.Text = "云签服务接口未开启";
                return;
            }
            FuncResCTL result = new yqjkcz().jcsftgyqyz("", SystemUtil.patient.Brid00, SystemUtil.dqghxx00.Ghid00, SystemUtil.deptId);
            // On success the response JSON is parsed and data.signResult is cut to its first 32
            // characters for display; on failure the service message is shown instead.
            lblResult.Text = result.Issuccess ? "挂号" + SystemUtil.dqghxx00.Ghid00 + "已签名：" + JObject.Parse(result.Response)["data"]["signResult"].ToString().Substring(0, 32) + "…" : result.Msg;
        }

        public void CloudPicture()
        {
            // When the service does not initialise, the button does nothing and the label keeps
            // its old text.
            if (yqfwjk.Init())
            {
                Show(picSign, yqjkcz.getSignPicture());
                lblResult.Text = picSign.Image == null ? "没有签名图片" : "签名图片已保存";
            }
        }

        /// <summary>
        /// 医网签：按本人身份证号查医生信息与签章图片，计算签名指纹，同步当前病人的处方签名数据并查询签名状态
        /// </summary>
        public void GatewaySign()
        {
            if (SystemUtil.patient == null)
            {
                throw new Common.Exceptions.CustomedException("请先读卡选病人！");
            }
            // Reads the doctor's identity card number from BM_YGBM00 by the logged-in user's
            // number, taking the first row.
            string idCard = OracleDataAccess.ExecuteDataSet("select SFZBH0 from BM_YGBM00 where YGBH00=:YGBH00", new System.Data.OracleClient.OracleParameter(":YGBH00", SystemUtil.userId)).Tables[0].Rows[0][0].ToString();
            OutPutData doctor = gateway.Ysxxtbcx("", idCard);
            // The stamp arrives as Base64 text and is decoded to image bytes before display.
            Show(picSign, Convert.FromBase64String((string)doctor.BeanMap["stamp"]));
            OutPutData digest = gateway.QmzwJs(txtData.Text);
            // The patient id is converted to int for QmSjtb. The hash value and type come from
            // QmzwJs and the openId from the doctor lookup, so the call order above is required.
            OutPutData recipe = gateway.QmSjtb(Convert.ToInt32(SystemUtil.patient.Brid00), (string)digest.BeanMap["hashValue"], (string)digest.BeanMap["hashType"], (string)doctor.BeanMap["openId"]);
            OutPutData signed = gateway.CxQmSj((string)recipe.BeanMap["uniqueId"]);
            lblResult.Text = "医生：" + doctor.BeanMap["openId"] + "（证书" + doctor.BeanMap["certNo"] + "）\n签名指纹（" + digest.BeanMap["hashType"] + "）：" + digest.BeanMap["hashValue"]
                + "\n签名数据：" + recipe.BeanMap["uniqueId"] + " 状态：" + signed.BeanMap["status"];
        }
    }
}
