/*
 * A card-reading dialog that finds a patient card by one of four routes: an ID card or a social
 * security card read through the reader device, a QR code scanned on a worker thread, or
 * keystrokes typed into a hidden text box and ended with Enter. Every successful route writes the
 * card number and internal number into SystemUtil.sCardNo and SystemUtil.sCardNBH, then sets
 * DialogResult to OK, which closes the modal dialog. The QR route runs Sm and the SetTime
 * countdown on separate threads that share the sec field: Sm sets sec to -1 to stop the countdown,
 * and the countdown then clears the label and re-enables the buttons. FormClosing reads that label
 * to block closing while a scan is pending.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using System.Threading;

namespace Com.Obvivio.PubSystem.Common.Frm
{
    public partial class FrmDkdk : Form
    {
  
        /// <summary>
        /// The text box is moved off screen rather than hidden, so it keeps tab index 0 and can
        /// still take keystrokes. The designer's label text is cleared because FormClosing refuses
        /// to close while the label is non-empty.
        /// </summary>
        public FrmDkdk()
        {
            InitializeComponent();
            textBoxX1.Location = new Point(-100, -100);
            labelX1.Text = "";
        }


        /// <summary>
        /// Empties the hidden box and gives it focus again, so the next typed or scanned input
        /// lands there; every device path calls it in its finally block.
        /// </summary>
        private void ClearText()
        {
            textBoxX1.Clear();
            textBoxX1.Focus();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal, e.g.
        /// O'Neil becomes O''Neil. Null passes through, and string concatenation then inserts it as
        /// an empty string.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// On the UI thread the action runs directly; from a worker thread Invoke runs it on the UI
        /// thread and waits for it. Disposal and invalid-operation errors are swallowed, so a
        /// worker that finishes after the dialog has closed does not throw.
        /// </summary>
        private void RunOnUi(MethodInvoker action)
        {
            if (!InvokeRequired)
            {
                action();
                return;
            }
            try
            {
                Invoke(action);
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        private void buttonX2_Click(object sender, EventArgs e)
        {
            // Starting at -1 makes the finally check skip QS_Device_Close when the open call never
            // ran or failed.
            IntPtr Status = new IntPtr(-1);
            try
            {
                
                Status = funsystem.QS_Device_Open(100, 115200);
                // A negative handle means the open failed; the return still runs the finally
                // block.
                if (Status.ToInt32() < 0)
                {
                    MessageBox.Show("QS_Device_Open 失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                byte[] cMsg = new byte[1024];
                short MyStatus = funsystem.QS_Package_ReadIDCard(Status, cMsg, "photo.bmp");
                string data = System.Text.Encoding.GetEncoding("GBK").GetString(cMsg);
                if (MyStatus != 0)
                {
                    MessageBox.Show("读身份证失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                funsystem.QS_Device_Beep(Status, 10);
                // TrimEnd removes the zero padding left in the 1024-byte buffer, which LoadXml
                // would otherwise reject as trailing content.
                string txtMsg = System.Text.Encoding.GetEncoding("GBK").GetString(cMsg).TrimEnd('\0');
                XmlDocument xml = new XmlDocument();
                // With a null resolver, LoadXml does not fetch external resources named in the
                // device text.
                xml.XmlResolver = null;
                xml.LoadXml(txtMsg);
                // Expects a root element 身份证信息 with a child 身份证号码; if either is missing, a
                // NullReferenceException is thrown and the catch below shows it.
                XmlNode root = xml.SelectSingleNode("身份证信息");
                string sfz = root.SelectSingleNode("身份证号码").InnerText;

                // Matches the patient's stored ID number either as plain text or as the
                // ENCRYPT_SFZH form of it, limited to card rows with b.zt0000 = '1'. Only the
                // first row found is used.
                string sql = " select b.ickh00,b.icknbh from bm_brxxb0 a,ic_yhxx00 b where a.brid00=b.brid00 and b.zt0000='1' and (a.brzjbh='" + QuoteSql(sfz) + "' or a.brzjbh = ENCRYPT_SFZH('" + QuoteSql(sfz) + "',33))";
                DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("身份证"+ sfz+"不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                SystemUtil.sCardNo = dt.Rows[0]["ickh00"].ToString();
                SystemUtil.sCardNBH= dt.Rows[0]["icknbh"].ToString();
              
                // Setting DialogResult on a modal form closes it; the caller then reads the two
                // SystemUtil fields.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                ClearText();
                if (Status.ToInt32() > 0)
                {
                    funsystem.QS_Device_Close(Status);
                }
            }
        }

        /// <summary>
        /// Same flow as the ID card button, except that it reads the card holder record and takes
        /// the number from 持卡人基本信息/证件号码.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            IntPtr Status = new IntPtr(-1);
            try
            {
                Status = funsystem.QS_Device_Open(100, 115200);
                if (Status.ToInt32() < 0)
                {
                    MessageBox.Show("QS_Device_Open 失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                byte[] cMsg = new byte[1024];
                short MyStatus = funsystem.QS_Package_ReadSBCardHolderInfo(Status, cMsg);
                if (MyStatus != 0)
                {
                    MessageBox.Show("读社保卡失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                funsystem.QS_Device_Beep(Status, 10);
                string txtMsg = System.Text.Encoding.GetEncoding("GBK").GetString(cMsg).TrimEnd('\0');
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.LoadXml(txtMsg);
                XmlNode root = xml.SelectSingleNode("持卡人基本信息");
                string sfz = root.SelectSingleNode("证件号码").InnerText;
   
               string sql = " select b.ickh00,b.icknbh from bm_brxxb0 a,ic_yhxx00 b where a.brid00=b.brid00 and b.zt0000='1' and (a.brzjbh='" + QuoteSql(sfz) + "' or a.brzjbh = ENCRYPT_SFZH('" + QuoteSql(sfz) + "',33))";
                DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
	            if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("身份证"+ sfz +"不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                SystemUtil.sCardNo = dt.Rows[0]["ickh00"].ToString();
                SystemUtil.sCardNBH = dt.Rows[0]["icknbh"].ToString();
           
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                ClearText();
                if (Status.ToInt32() > 0)
                {
                    funsystem.QS_Device_Close(Status);
                }
            }
        }

        private void textBoxX1_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Input is only accepted on Enter, and the trimmed text must be at least 3
                // characters; e.g. "12" is ignored and stays in the box. The same text is used as
                // both the card number and the internal number.
                if (e.KeyCode == Keys.Enter)
                {
                    if (textBoxX1.Text.Trim().Length >= 3)
                    {
                        string cardno = textBoxX1.Text.Trim();
                        SystemUtil.sCardNo = cardno;
                        SystemUtil.sCardNBH = cardno;
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 电子健康卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            // The three buttons are disabled so that no second device session starts while the
            // scan runs. Sm runs on a background thread. SetTime runs on a foreground thread, so
            // it keeps the process alive until the countdown returns.
            buttonX1.Enabled = false;
            buttonX2.Enabled = false;
            buttonX3.Enabled = false;
            Thread t1 = new Thread(new ThreadStart(Sm));
            t1.IsBackground = true;
            t1.Start();
            Thread t2 = new Thread(new ThreadStart(SetTime));
            t2.Start();
       }

        /// <summary>
        /// Shows 请扫码20 down to 请扫码0, one step per second. After 0, sec becomes -1, and once the
        /// next sleep ends the branch below clears the label and re-enables the buttons, about 21
        /// seconds in all. When Sm sets sec to -1, the loop sees it after the current sleep ends,
        /// so the buttons come back within about a second.
        /// </summary>
        private void SetTime()
        {
            // Resetting sec here makes a second press count from 20 again.
            sec = 20;
            while (true)
            {
                if (sec < 0)
                {
                    // sec is set back to 20 before leaving, so the shared field is not left at -1.
                    sec = 20;
                    RunOnUi(delegate
                    {
                        labelX1.Text = "" ;
                        buttonX1.Enabled = true;
                        buttonX2.Enabled = true;
                        buttonX3.Enabled = true;
                    });
                    return;
                }
                RunOnUi(delegate { labelX1.Text = "请扫码" + sec ; });
                sec -- ;
                Thread.Sleep(1000);
     
            }
        }

        /// <summary>
        /// Reads a QR code and sorts the text by its content. Text containing ":1" is looked up
        /// locally by its code. Text containing ":0" is sent to the remote verification service,
        /// and the ID number it returns is looked up locally. Any other text is used directly as
        /// the card number. isok records success, so the finally block can set OK after the device
        /// is closed.
        /// </summary>
        private void Sm()
        {
            IntPtr Status = new IntPtr(-1);
            bool isok = false;
            try
            {
                Status = funsystem.QS_Device_Open(100, 115200);
                if (Status.ToInt32() < 0)
                {
                    // Setting sec to -1 ends the countdown so that the buttons are enabled again.
                    sec = -1;
                    MessageBox.Show("QS_Device_Open 失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                byte[] cMsg = new byte[1024];
                funsystem.QS_Device_Beep(Status, 10);
                short MyStatus = 0;
                MyStatus = funsystem.QS_ReadQRCode(Status, cMsg, 20);
                string str = System.Text.Encoding.GetEncoding("GBK").GetString(cMsg);
                string txtMsg = str.TrimEnd('\0');
                              
                if (MyStatus != 0)
                {
                    // A failed read is only logged; the countdown is stopped and the dialog stays
                    // open.
                    sec = -1;
                   
                    LogHelper.Info("读电子健康卡失败，MyStatus=" + MyStatus);
                }

                else
                {
                   
                  // ":1" is tested before ":0", so text containing both takes this branch. Replace
                  // strips every ":1", e.g. "ABC:1" becomes "ABC".
                  if (txtMsg.Contains(":1"))
                    {
                        string MyMsg = txtMsg.Replace(":1", "");
                        string sql = " select b.ickh00,b.icknbh from bm_brxxb0 a,ic_yhxx00 b where a.brid00=b.brid00 and b.zt0000='1' and a.ewmc00='" + QuoteSql(MyMsg) + "'";
                        DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                        if (dt.Rows.Count == 0)
                        {
                            MessageBox.Show("二维码" + MyMsg + "不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            
                        }
                        else
                        {
                            SystemUtil.sCardNo = dt.Rows[0]["ickh00"].ToString();
                            SystemUtil.sCardNBH = dt.Rows[0]["icknbh"].ToString();                           
                            sec = -1;
                            RunOnUi(delegate { labelX1.Text = ""; });
                            isok = true;
                        }
                    }
                    else if (txtMsg.Contains(":0"))
                    {
                        // The service address, organisation code and auth key come from system
                        // parameters.
                        string ip = SystemUtil.GetSystemParameter("YS_GZDZJKKJKDZ");
                        string orgcode = SystemUtil.GetSystemParameter("YS_GZDZJKKJKFKJGDM");
                        string authkey = SystemUtil.GetSystemParameter("YS_GZDZJKKJKRZZFC");
                        StringBuilder strtmp = new StringBuilder();
                        strtmp.Append("<soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\" xmlns:card=\"http://www.wondersgroup.com/card\">");
                        strtmp.Append("<soapenv:Header/>");
                        strtmp.Append("<soapenv:Body>");
                        strtmp.Append("<card:virIdCardVerify>");
                        strtmp.Append("<orgCode>").Append(orgcode).Append("</orgCode>");
                        strtmp.Append("<authKey>").Append(authkey).Append("</authKey>");
                        // The scanned text is sent with ":1" appended, e.g. "XYZ:0" is sent as
                        // "XYZ:0:1".
                        strtmp.Append("<qrCode>").Append(txtMsg).Append(":1</qrCode>");
                        strtmp.Append("<useCardInfo>");
                        strtmp.Append("<depCode></depCode>");
                        strtmp.Append("<depType></depType>");
                        strtmp.Append("<issuingMode></issuingMode>");
                        strtmp.Append("<machineCode></machineCode>");
                        strtmp.Append("<medStepcode></medStepcode>");
                        strtmp.Append("<medType>2</medType>");
                        strtmp.Append("<terminalType>1</terminalType>");
                        strtmp.Append("</useCardInfo>");
                        strtmp.Append("</card:virIdCardVerify>");
                        strtmp.Append("</soapenv:Body>");
                        strtmp.Append("</soapenv:Envelope>");

                        byte[] cMsg1 = new byte[1024];
                        byte[] returnRoute = new byte[1024];
                        string flag = "";
                        // The auth key is masked before the request is logged.
                        LogHelper.Info("电子健康卡发送：" + strtmp.ToString().Replace("<authKey>" + authkey + "</authKey>", "<authKey>***</authKey>"));
                        // The call fills cMsg1 with the response body and returnRoute with the
                        // text shown on failure; a status of 10000 counts as success.
                        MyStatus = funsystem.WSC_virIdCardVerify(ip, strtmp.ToString(), returnRoute, cMsg1, flag);
                        string str1 = System.Text.Encoding.GetEncoding("GBK").GetString(cMsg1);
                        string txtMsg1 = str1.TrimEnd('\0');
                        string str2 = System.Text.Encoding.GetEncoding("GBK").GetString(returnRoute);
                        string txtMsg2 = str2.TrimEnd('\0');
                        LogHelper.Info("电子健康卡返回：" + cMsg1.ToString());
                        // This return leaves sec untouched, so the countdown keeps running until
                        // it expires.
                        if (MyStatus != 10000)
                        {
                            MessageBox.Show(txtMsg2, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                                               
                        XmlDocument xml = new XmlDocument();
                        xml.XmlResolver = null;
                        // The response is wrapped in a ROOT element so that several top-level
                        // elements can be parsed as one document. It must contain resultCode, plus
                        // message on failure or peopleInfo/sfzhm on success.
                        xml.LoadXml("<ROOT>" + txtMsg1 + "</ROOT>");
                        XmlNode root = xml.SelectSingleNode("ROOT");
                        string resultCode = root.SelectSingleNode("resultCode").InnerText;
                        if (resultCode != "10000")
                        {
                            MessageBox.Show(root.SelectSingleNode("message").InnerText , "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            string sfzh = root.SelectSingleNode("peopleInfo/sfzhm").InnerText;                           
                            string sql = " select b.ickh00,b.icknbh from bm_brxxb0 a,ic_yhxx00 b where a.brid00=b.brid00 and b.zt0000='1' and (a.brzjbh='" + QuoteSql(sfzh) + "' or a.brzjbh = ENCRYPT_SFZH('" + QuoteSql(sfzh) + "',33))";
                            DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                            if (dt.Rows.Count == 0)
                            {
                                MessageBox.Show("身份证" + sfzh + "不存在！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                SystemUtil.sCardNo = dt.Rows[0]["ickh00"].ToString();
                                SystemUtil.sCardNBH = dt.Rows[0]["icknbh"].ToString();                              
                                sec = -1;
                                RunOnUi(delegate { labelX1.Text = ""; });
                                isok = true;
                            }
                        }
                       
                    }
                    else
                    {
                        // Text without either marker is taken as the card number and the internal
                        // number directly.
                        SystemUtil.sCardNo = txtMsg;
                        SystemUtil.sCardNBH = txtMsg;
                     
                        sec = -1;
                        RunOnUi(delegate { labelX1.Text = ""; });
                        isok = true;                        
                    }


                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; isok stays false, so the dialog stays open until the
                // user acts or the countdown ends.
                LogHelper.Info(ex.Message);
            }
            finally
            {
                // ClearText touches controls, so it is marshalled to the UI thread.
                RunOnUi(ClearText);
                if (Status.ToInt32() > 0)
                {
                    funsystem.QS_Device_Close(Status);
                }

                // OK is set last, after the device handle is closed.
                if (isok)
                {
                    RunOnUi(delegate { DialogResult = DialogResult.OK; });
                }
            }
        }

        private void FrmDkdk_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While the countdown label shows text and no result has been set, closing is
            // cancelled. Once SetTime or a successful Sm clears the label, the form can close.
            if (labelX1.Text !="" && DialogResult != DialogResult.OK)
            {
                 e.Cancel = true;
            }
        }
    }
}
