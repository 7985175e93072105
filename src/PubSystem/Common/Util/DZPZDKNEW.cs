/*
 * Reads an electronic card through a native call and resolves it to a local card record. When a
 * system parameter equals "Y", `dzjkkSm` first asks a back-end service for the request payload,
 * then passes it to the native `EcTrans` function. The JSON that comes back is deserialized into
 * `Rootnew` and its nested `Data`. On success the returned `aaz500` value is mapped by a database
 * function to a card number, and that card is looked up among active card users. The card number,
 * internal card number, mapped value and patient id are then stored in static `SystemUtil` fields
 * for the rest of the program to read. Failures are logged or shown in a message box and end in a
 * false result.
 */
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.sqlite;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 电子读卡
    /// </summary>
    public class DZPZDKNEW
    {
        /// <summary>
        /// Binds the stdcall `EcTrans` export of the native library. The input builder is
        /// marshalled as text, and the output builder is passed as a writable buffer sized by its
        /// capacity.
        /// </summary>
        [DllImport("jallalia-certificate.dll", EntryPoint = "EcTrans", CallingConvention = CallingConvention.StdCall)]
        public static extern int EcTrans(StringBuilder InData, StringBuilder poutdata);

        /// <summary>
        /// 是否电子就诊卡
        /// </summary>
        public bool dzjkkSm()
        {
            // Returns true only when the native reply, the database mapping and the card lookup
            // all succeed. Every other path, including the parameter not being "Y", reaches the
            // final return false.
            try
            {
                // Any value other than "Y" skips the native call entirely.
                if (SystemUtil.GetSystemParameter("YS_SFSCDZJKKEWM") == "Y")
                {
                    LogHelper.Info("dzjkkSm扫码开始");

                    // Patient id 0 and type code "10000" are fixed here. The returned table must
                    // carry `PJKQQCS`, which becomes the native input.
                    Hashtable ht = useSP_SF_MZYSDZJKK_REQUEST(0, "10000", "");
                    if (ht == null)
                    {
                        LogHelper.Info("dzjkkSm存储过程返回值为空！");
                    }
                    LogHelper.Info("dzjkkSm存储过程返回值" + ht["PJKQQCS"]);

                    // Both buffers are 2048 characters, so the native reply must fit within the
                    // output builder's capacity.
                    StringBuilder InData = new StringBuilder(2048);
                    InData.Append(ht["PJKQQCS"]); //入参
                    StringBuilder outData = new StringBuilder(2048);
                    LogHelper.Info("电子读卡[jallalia-certificate]发送：" + InData.ToString());
                    // The integer status is logged nowhere and not tested. Success is decided only
                    // from the JSON `flag` below.
                    int nStatus = EcTrans(InData, outData);

                    LogHelper.Info("电子读卡[jallalia-certificate]返回：" + outData.ToString());

                    // Newtonsoft maps the reply's fields by property name onto `Rootnew`, with the
                    // nested object going into `Data`.
                    Rootnew logInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<Rootnew>(outData.ToString());
                    LogHelper.Info("电子读卡[JallaliaEcard]返回：" + outData.ToString());
                    if (logInfo.flag == "1")
                    {

                        string aaz = logInfo.data.aaz500.Trim();
                        // Single quotes are doubled so the value stays inside the SQL literal,
                        // e.g. `O'B` is sent as `'O''B'`.
                        string sql = "SELECT SF_SST_GETICKH00_YKT('" + aaz.Replace("'", "''") + "') ickh00 FROM dual";
                        DataTable dt_new = SqliteQueryMgr.getInstance().queryDataService(sql, 0);
                        // Covers no row, a null cell, and an empty result. A `DBNull` cell also
                        // lands in the last test, because `Convert.ToString` turns it into an
                        // empty string.
                        if (dt_new.Rows.Count == 0 || dt_new.Rows[0][0] == null || Convert.ToString(dt_new.Rows[0][0]) == "")
                        {
                            LogHelper.Info("返回card_no=" + aaz + ",获取院内ICKH00为空,电子读卡");
                            return false;
                        }
                        // Only rows with status '1' count, so a card that exists but has another
                        // status is reported as not synchronised.
                        string str2 = "SELECT * FROM IC_YHXX00 WHERE ICKH00='" + Convert.ToString(dt_new.Rows[0][0]).Trim().Replace("'", "''") + "' and ZT0000='1'";
                        DataTable dataTable = SqliteQueryMgr.getInstance().queryDataService(str2, 0);
                        if (dataTable.Rows.Count == 0)
                        {
                            LogHelper.Info(aaz + "卡信息未同步,电子读卡");
                            return false;
                        }
                        // If several active rows match, the first row's values are used.
                        SystemUtil.sCardNo = dataTable.Rows[0]["ickh00"].ToString();
                        SystemUtil.sCardNBH = dataTable.Rows[0]["icknbh"].ToString();
                        // `dzjkk` holds the card number returned by the database function, not the
                        // raw `aaz500` from the reply.
                        SystemUtil.dzjkk = Convert.ToString(dt_new.Rows[0][0]).Trim();
                        SystemUtil.dzjkkbrid = Convert.ToString(dataTable.Rows[0]["brid00"]);

                        LogHelper.Info("电子读卡[JallaliaEcard]电子医保发送：" + SystemUtil.dzjkk);

                        LogHelper.Info("dzjkkSm扫码结束");

                        return true;
                    }
                    else
                    {
                        LogHelper.Info("电子读卡[JallaliaEcard]失败" + outData.ToString() + "电子读卡");
                        return false;
                    }


                }

            }
            catch (ServiceException exx)
            {
                // Service errors show their own message and detail. Any other exception shows its
                // message and full text. Both then fall through to return false.
                MessageBoxX.Show(exx.ErrMsg, exx.ErrInfo, "电子读卡", MessageBoxIconX.Error);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "电子读卡", MessageBoxIconX.Error);
            }
            return false;
        }


        /// <summary>
        /// 医保电子卡qrcode解析请求
        /// </summary>
        public static Hashtable useSP_SF_MZYSDZJKK_REQUEST(long? brid00, string jklxbh, string pindata)
        {
            try
            {
                // Starting with an empty table means a null service result yields an empty
                // `Hashtable` rather than null.
                Hashtable ht = new Hashtable();
                Hashtable priParameMap = new Hashtable();
                priParameMap.Add("brid00", brid00);
                priParameMap.Add("jklxbh", jklxbh);
                priParameMap.Add("pindata", "");
                // The current operator's id and name from `SystemUtil` are sent with every
                // request.
                priParameMap.Add("czy000", SystemUtil.userId);
                priParameMap.Add("czyxm0", SystemUtil.userName);

                // Calls service `OE_BACK_DZJKK_00005` with the parameter map. Its `BeanMap` is
                // expected to be a `Hashtable`, otherwise the cast throws.
                com.obvivio.his.model.common.OutPutData outputData = GetOutPutDataFromService.GetOutPutData("OE_BACK_DZJKK_00005", priParameMap);
                if (outputData != null)
                {
                    ht = (Hashtable)outputData.BeanMap;
                }
                return ht;
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }

    /// <summary>
    /// Holds the `data` object of the native JSON reply. `dzjkkSm` reads only `aaz500`, and the
    /// remaining fields are kept as received.
    /// </summary>
    public class Data
    {
        private string _aaz500;
        private string _chnlId;
        private string _ecIndexNo;
        private string _ecQrCode;
        private string _ecToken;
        private string _id0000;
        private string _idNo;
        private string _idType;
        private string _idcode;
        private string _identity_token;
        private string _insuOrg;
        private string _userName;

        public string aaz500
        {
            get { return _aaz500; }
            set { _aaz500 = value; }
        }

        public string chnlId
        {
            get { return _chnlId; }
            set { _chnlId = value; }
        }

        public string ecIndexNo
        {
            get { return _ecIndexNo; }
            set { _ecIndexNo = value; }
        }

        public string ecQrCode
        {
            get { return _ecQrCode; }
            set { _ecQrCode = value; }
        }

        public string ecToken
        {
            get { return _ecToken; }
            set { _ecToken = value; }
        }

        public string id0000
        {
            get { return _id0000; }
            set { _id0000 = value; }
        }

        public string idNo
        {
            get { return _idNo; }
            set { _idNo = value; }
        }

        public string idType
        {
            get { return _idType; }
            set { _idType = value; }
        }

        public string idcode
        {
            get { return _idcode; }
            set { _idcode = value; }
        }

        public string identity_token
        {
            get { return _identity_token; }
            set { _identity_token = value; }
        }

        public string insuOrg
        {
            get { return _insuOrg; }
            set { _insuOrg = value; }
        }

        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
    }

    /// <summary>
    /// Top-level shape of the native JSON reply. `dzjkkSm` treats `flag` "1" as success and then
    /// reads `data`. `traceid` and `cause` are not read there.
    /// </summary>
    public class Rootnew
    {
        private string _flag;
        private string _traceid;
        /// <summary>
        /// Stays null if the reply has no `data` object.
        /// </summary>
        private Data _data;
        private string _cause;

        public string flag
        {
            get { return _flag; }
            set { _flag = value; }
        }

        public string traceid
        {
            get { return _traceid; }
            set { _traceid = value; }
        }

        public Data data
        {
            get { return _data; }
            set { _data = value; }
        }

        public string cause
        {
            get { return _cause; }
            set { _cause = value; }
        }
    }

}
