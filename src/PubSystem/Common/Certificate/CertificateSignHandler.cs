/*
 * Signs document text with a UKey signing control, stores and looks up signatures through the
 * backend service, and checks signatures against a verification server over TCP. The constructor
 * and the SignObject property take the control from a new CertificateForm; the property builds it
 * again when the field is null. SignData, OpenCert and GetCertSer each close the key before
 * reopening it. IsSigned, SavaSignedData, GetSigedData and GetXlh each send a Hashtable under a
 * service code to GetOutPutDataFromService and read the reply from BeanMap. Verification uses the
 * static ServerIP and ServerPort, which every instance shares, so they must be set before
 * VerifySignDataByServerMethod runs.
 */
using System;
using System.Collections;
using System.Text;
using com.obvivio.his.model.common;
using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Certificate
{
    public class CertificateSignHandler : ISignHadler
    {
        /*---------------------------
         *用于管理UKey签名对象
         --------------------------*/
        private AxSBFJCAENANDSIGNLib.AxSBFjCAEnAndSign signObject = null;

        //是否能得到证书
        public char cerStatue = 'f';

         //加密签名服务端IP
        private static string serverIP = "";
        //加密签名服务端端口
        private static int serverPort = 0;
        /// <summary>
        /// Shared by every instance; the value must parse with IPAddress.Parse, or verification
        /// throws FormatException before any connection is made.
        /// </summary>
        public static string ServerIP
        {
            get { return CertificateSignHandler.serverIP; }
            set { CertificateSignHandler.serverIP = value; }
        }
        public static int ServerPort
        {
            get { return CertificateSignHandler.serverPort; }
            set { CertificateSignHandler.serverPort = value; }
        }
        #region 构造器
        /// <summary>
        /// The form is built only to obtain its signing control and is not kept.
        /// </summary>
        public CertificateSignHandler()
        {
            CertificateForm form = new CertificateForm();
            signObject = form.SignObject;
        }
        #endregion
        //获取签名对象(CA证书得到签名对象）
        public AxSBFJCAENANDSIGNLib.AxSBFjCAEnAndSign SignObject
        {
            get 
            {
                // Builds the control on demand when the field is null, so callers of this property
                // always get a control.
                if (signObject == null)
                {
                    CertificateForm form = new CertificateForm();
                    signObject = form.SignObject;
                }
                return signObject; 
            }
        }

        #region ISignHadler 成员
        //检查是否已签名
        public bool IsSigned(long? WSID)
        {
            try
            {

                long? cardNo = WSID;
                System.Collections.Hashtable hashtable = new System.Collections.Hashtable();
                hashtable.Add("wsid00", WSID); 

                // The service puts a count under the "Integer" key. Only exactly 1 counts as
                // signed, so 0 or 2 both return false. The unboxing cast throws if the key is
                // missing or does not hold an Int32.
                OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00010", hashtable);
                Int32 count = (Int32)outputData.BeanMap["Integer"];
                if (count == 1)
                    return true;
                else
                    return false;

            }
            catch (ServiceException svre)
            {
                throw svre;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

         //检查签名是否完成
        public bool IsComplete(string reSignedData, string signData)
        {  
            // Ordinal string equality; a null reSignedData throws NullReferenceException, while a
            // null signData just returns false.
            if (reSignedData.Equals(signData))
                return true;
            else
                return false;   
        }
   
         //读证书，对数据进行签名,返回签名信息
        public string SignData(string dataSource)
        {
            // Closing first means OpenFJCA always starts from a closed key. Null is returned in
            // two cases: opening fails, which also shows a message box, or SignDataWithKey fails,
            // which returns null with no message.
            SignObject.CloseUSBKey();
            if (SignObject.OpenFJCA())
            {
                if (SignObject.SignDataWithKey(dataSource))
                {
                    return SignObject.GetSignData();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("签名失败，请检查UKey是否插入");
            }
            return null;
        }

         //保存签名数据     true为成功，false为失败
        public bool SavaSignedData(string signedData, long? WSID)
        {
            System.Diagnostics.Debug.WriteLine("进入SavaSignData函数");
            // The service finds the DTO by its class name, used as the Hashtable key. Wsid00
            // carries the document id and Qmhsj0 the signed text. The save succeeds only when the
            // returned count is exactly 1.
            Ys_mzblwsDTO dot = new Ys_mzblwsDTO();
            dot.Wsid00 = WSID;
            dot.Qmhsj0 = signedData;

            Hashtable ht = new Hashtable();
            ht.Add(dot.GetType().Name, dot);

            OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00012", ht);
            Int32 count = (Int32)outputData.BeanMap["Integer"];
            if (count == 1)
                return true;
            else
                return false;
        }

        //获取签名数据   
        public string GetSigedData(long? WSID)
        {
            Hashtable ht = new Hashtable();
            ht.Add("wsid00", WSID);
            OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00011", ht);
            // The "as" cast gives null when the key is missing or does not hold a string.
            String data = outputData.BeanMap["String"] as String;
            return data;
        }
        #endregion

        //检查key中有没有数字证书存在 true为有 false为没有
        public Boolean OpenCert()
        {
            SignObject.CloseUSBKey();

            try
            {
                //说明：key登记其他地方使用没关闭时，使用该方法更新key中的证书信息至信息接口实例中
                if (SystemUtil.UkeyState && SignObject.ReadCertFromKey())
                {
                    return true;
                }

                if (SignObject.OpenUSBKey())
                {
                    return true;
                }
            }
            catch
            {
            }

            return false;
        }

         //获取key中证书序列号
        public String GetCertSer()
        {
            // Uses the field set by the constructor directly rather than the SignObject property.
            // Returns null when opening fails or the certificate name cannot be read.
            signObject.CloseUSBKey();
            if (signObject.OpenFJCA())
            {
                if (signObject.ReadCertNameFromKey())
                {
                    String certSerial = signObject.GetCertSerial();
                    return signObject.GetCertSerial();
                }
            }

            return null;

        }

        //根据用户Id获取证书信息
        public String GetXlh(int userId,int isAll)
        {
            try
            {
                // Ygbh00 takes the user id and Zszt00 takes isAll as text, so 1 becomes "1". Only
                // the Xlh000 of the first returned DTO is used. The result is String.Empty, not
                // null, when the list is missing or empty.
                Bm_szzsxxExtDTO ext = new Bm_szzsxxExtDTO();
                ext.Ygbh00 = userId;
                ext.Zszt00 = isAll.ToString();
                Hashtable hashtable = new Hashtable();
                hashtable.Add(ext.GetType().Name, ext);
                OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZQM_00002", hashtable);
                ArrayList list = outputData.BeanMap[ext.GetType().Name] as ArrayList;
                String xlh = String.Empty;
                if (list != null && list.Count > 0)
                {
                    xlh = (list[0] as Bm_szzsxxExtDTO).Xlh000;
                }
                return xlh;
            }
            catch (ServiceException svre)
            {
                throw svre;
            }
            catch (Exception ex)
            {
                throw ex;
            }
    
        }

        //SignObject中的证书的验签方式
        public bool VerifySignDataByServerMethod(string dataStr, string signStr)//签名和签名原文
        {
            // Verifies against the certificate that the current control reports through
            // GetCertData.
            return VerifySignDataByServerMethod(dataStr, signStr, signObject.GetCertData());
        }
        //直接增加证书的验签方式
        public bool VerifySignDataByServerMethod(string dataStr, string signStr,string certData)//签名和签名原文
        {
            // Fields are joined with commas exactly as given. For example, signStr "S", certData
            // "C" and dataStr "D" give "23,S,C,D,/,/". The text is then encoded with
            // Encoding.Default, the system ANSI code page.
            string sendString = "23," + signStr +","+ certData+"," +dataStr + ",/,/";
            byte[] dataArray = System.Text.Encoding.Default.GetBytes(sendString);
            // The reply buffer holds one byte, so only the first byte of the answer is read; "0"
            // means verified. If Receive returns 0 bytes, the reply is "" and the result is false.
            byte[] recByte = new byte[1];
            System.Net.IPEndPoint hostEP = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(ServerIP), ServerPort);
            System.Net.Sockets.Socket sServer = new System.Net.Sockets.Socket(hostEP.AddressFamily, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            if (sServer != null)
            {
                // Exceptions from Connect, Send or Receive are not caught here and go to the
                // caller.
                sServer.Connect(hostEP);
                sServer.Send(dataArray, dataArray.Length, System.Net.Sockets.SocketFlags.None);
                int recmessageCount = 0;
                recmessageCount = sServer.Receive(recByte, recByte.Length, System.Net.Sockets.SocketFlags.None);
                String ret = System.Text.Encoding.Default.GetString(recByte, 0, recmessageCount);
                sServer.Close();
                if (ret == "0")
                {              
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else 
            {
                return false;
            }
        }
    }
}
