/*
 * Drives outpatient multi-point insurance settlement through native client libraries. Init loads
 * connection, terminal and operator settings into static fields. Charge settles one registration,
 * and Zjjd reads an insurance card and posts an XML record-creation request over HTTP. Card-read
 * requests are built from those shared fields, so Init must run first or the request goes out with
 * empty terminal and operator values. Charge gets its request text from a back-end service through
 * ddjs, then sends it through sicTrans (sometimes after a card read) when DDJSCJBM is "YH", or
 * through MPS_Call otherwise. Failures are shown in message boxes and end in a false or early
 * return rather than a thrown exception.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Logs;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.sqlite;
using Com.Obvivio.PubSystem.Common;
using com.obvivio.his.model.common;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.PubSystem.Common.Handler.jks
{
    /// <summary>
    /// Every member is static, so the settings Init loads are shared by every later call to Charge,
    /// Zjjd and the card read in the process.
    /// </summary>
    public class Ybddjs
    {
        /// <summary>
        /// Chooses the settlement route in Init and Charge: "YH" uses the SicClient calls, and any
        /// other value sends the request through MPS_Call. Init replaces it with the DDJSCJBM
        /// dictionary entry when that entry exists.
        /// </summary>
        public static string DDJSCJBM = "YH";//多点结算厂家编码
        /// <summary>
        /// Set to "Y" once Init gets past its queries without an exception, whether or not the
        /// server address call succeeded.
        /// </summary>
        public static string open = "N";

        /// <summary>
        /// from and termid are filled by Init from the appid_MZ and termid_MZ dictionary entries
        /// and go into every card-read request. They stay empty until Init has loaded them.
        /// </summary>
        public static string from = "";//业务申请机构编码
        public static string termid = "";//医疗机构集中支付系统终端机编码
        /// <summary>
        /// Filled by Init from the userid and userpw dictionary entries.
        /// </summary>
        public static string userid = "";//用户id
        public static string userpw = "";//用户密码

        /// <summary>
        /// Filled by Init from the logged-in user: the id and name come from SystemUtil, the
        /// certificate number comes from the bm_ygbm00 row, and the type is fixed at "001". All
        /// five are written into the card-read JSON.
        /// </summary>
        public static string operator_hisId = "";//操作员ID
        public static string operator_id = "";//操作员编号
        public static string operator_idType = "";//操作员证件类型 01-身份证
        public static string operator_name = "";//操作员姓名
        public static string operator_type = "";//操作员类型001-超级管理员

        /// <summary>
        /// Card-reader and region defaults, each replaced by Init from the [config] section of
        /// ddjs.ini beside the executable when that file exists. nDeviceType, nCom and nBaud are
        /// written into the card-read JSON without quotes, so they must stay numeric text.
        /// </summary>
        public static string nDeviceType = "12";//设备类型"12"
        public static string nCom = "9";//串口
        public static string nBaud = "2";//波特率 9600
        public static string pRegion = "3501";//地区编码3501
        public static string pDeptID = "3500";//经办机构编码3500
        /// <summary>
        /// pDeptKey and orgPwd are masked in the card-read log line by exact text replacement. That
        /// masking depends on the JSON layout built in ykt_readcard_dev_info.
        /// </summary>
        public static string pDeptKey = "YOUR_DEPT_KEY";//经办机构密钥
        public static string pReadType = "05";//读卡方式 05-介质内容（自动匹配介质类型，优先接触式）透传原有的参数为06
        public static string orgUser = "";//组织机构用户名
        public static string orgPwd = "";//组织机构密码

        #region 医保多点结算dll动态链接库

        #region windows扩展控件DSPrinterLib.DLL动态链接库(打印机验证-验证导诊小票打印机是否连接正常)
        /// <summary>
        /// Receipt-printer calls, used only by Charge's pre-settlement check in the order
        /// enumerate, open, paper-end test, close. A zero return from open or from the paper test
        /// is treated as failure.
        /// </summary>
        [DllImport("DSPrinterLib.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DSEnumPrinter", CharSet = CharSet.Unicode)]
        public static extern string DSEnumPrinter();  //搜寻设备端口(打开所有打印机设备)
        [DllImport("DSPrinterLib.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DSOpenPrinter", CharSet = CharSet.Unicode)]
        public static extern int DSOpenPrinter(string portName);//打开设备
        [DllImport("DSPrinterLib.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DSDTGetPaperEnd", CharSet = CharSet.Unicode)]
        public static extern int DSDTGetPaperEnd(ref int wAD_Value);//发行机纸尽检测
        [DllImport("DSPrinterLib.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "DSClosePrinter", CharSet = CharSet.Unicode)]
        public static extern void DSClosePrinter();//关闭打印机
        #endregion

        #region 门诊多点结算
        /// <summary>
        /// 医联卡交易函数
        /// </summary>
        /// <param name="req">交易请求命令</param>
        /// <param name="resp">请求返回响应</param>
        /// <returns>错误码</returns>
        [DllImport("mps_client.dll")]
        private static extern int MPS_Call(System.IntPtr req, System.IntPtr resp);
        /// <summary>
        /// Wraps the pointer-based MPS_Call: the request is copied to unmanaged ANSI memory, and
        /// the reply is read back as an ANSI string from a pinned 1024-char buffer. resp is
        /// assigned only when the call returns 0, so on failure the caller keeps the value it
        /// passed in.
        /// </summary>
        private static int MPS_Call(string req, ref string resp)
        {
            int ret = -1;
            // Pinning keeps the garbage collector from moving the array while native code writes
            // to its address. The 1024 chars give the native side 2048 bytes.
            System.IntPtr intPtr2 = GCHandle.Alloc(new char[1024], GCHandleType.Pinned).AddrOfPinnedObject();
            ret = MPS_Call(System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(req), intPtr2);
            if (ret == 0)
            {
                resp = Marshal.PtrToStringAnsi(intPtr2);
            }
            return ret;
        }
        #endregion

        #region 医保多点结算dll动态链接库
        /// <summary>
        /// 医保多点结算接口初始化函数,self-sic
        /// </summary>
        /// <param name="ip">前置机ip,</param>
        /// <param name="port">前置机port</param>
        /// <returns>sic_SetServerAddr</returns>
        [DllImport("SicClient.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "sic_SetServerAddr", CharSet = CharSet.Ansi)]
        public static extern int sic_SetServerAddr(string ip, string port, StringBuilder warnmsg, StringBuilder errmsg);

        /// <summary>
        /// 医保多点结算门诊收费接口函数【32位的DLL】
        /// </summary>
        /// <param name="indata">调用发送指令的指针</param>
        /// <param name="outdata">返回结果的接受指针</param>
        /// <returns>sicTrans</returns>
        [DllImport("SicClient.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "sicTrans", CharSet = CharSet.Ansi)]
        public static extern int sicTrans(StringBuilder indata, StringBuilder outdata);

        /// <summary>
        /// 多点结算读卡接口函数
        /// </summary>
        [DllImport("SicClient.dll", CallingConvention = CallingConvention.StdCall, EntryPoint = "ykt_readcard_dev_info", CharSet = CharSet.Ansi)]
        public static extern int ykt_readcard_dev_info(StringBuilder indata, StringBuilder outdata);
        #endregion

        /// <summary>
        /// 多点结算接口初始化
        /// </summary>
        public static Boolean Init()
        {
            try
            {
                // Loads every active row of the '多点结算接口参数' dictionary, in display order, as
                // name/value pairs. Names not matched below are ignored, and a later row with the
                // same name overwrites an earlier one.
                ArrayList arraylist = CommonHandler.getComboxList("BH0000", "MC0000", "BM_TYZD00", " where zdmc00='多点结算接口参数' and yxbz00='1' order by xsxh00", null, null, -1);
                String Server_main = "";
                String Port_main = "";
                // The operator lookup and the ddjs.ini read run only when the dictionary returned
                // at least one row. Otherwise the field defaults stay in place.
                if (arraylist != null && arraylist.Count > 0)
                {
                    foreach (NameValueEntity entity in arraylist)
                    {
                        if (entity.Name == "Server_main")
                        {
                            Server_main = entity.Value.ToString();
                        }
                        else if (entity.Name == "Port_main")
                        {
                            Port_main = entity.Value.ToString();
                        }
                        else if (entity.Name == "DDJSCJBM")
                        {
                            DDJSCJBM = entity.Value.ToString();
                        }
                        else if (entity.Name == "appid_MZ")
                        {
                            from = entity.Value.ToString();
                        }
                        else if (entity.Name == "termid_MZ")
                        {
                            termid = entity.Value.ToString();
                        }
                        else if (entity.Name == "userid")
                        {
                            userid = entity.Value.ToString();
                        }
                        else if (entity.Name == "userpw")
                        {
                            userpw = entity.Value.ToString();
                        }
                    }

                    String sql = "   select sfzbh0 from bm_ygbm00  where ygbh00=" + SystemUtil.userId;
                    DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);
                    // If no employee row is found, operator_id and operator_idType keep whatever
                    // values they already had.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        operator_id = Convert.ToString(dt.Rows[0]["sfzbh0"]);
                        operator_idType = "01";//01-身份证
                    }

                    operator_hisId = Convert.ToString(SystemUtil.userId);//操作员ID
                    operator_name = SystemUtil.userName;//操作员姓名
                    operator_type = "001";

                    // Each of the nine keys is read from the [config] section of the file and
                    // overwrites its matching field.
                    string ddjs_Path = Application.StartupPath + "\\ddjs.ini";//医保本地配置文件
                    if (File.Exists(ddjs_Path))
                    {
                        IniFile iniFile = new IniFile(ddjs_Path);// 新建INI文件的那对象，设置了路径，并且判断了文件是否存在。   
                        nDeviceType = iniFile.IniReadValue("config", "nDeviceType");
                        nCom = iniFile.IniReadValue("config", "nCom");
                        nBaud = iniFile.IniReadValue("config", "nBaud");
                        pRegion = iniFile.IniReadValue("config", "pRegion");
                        pDeptID = iniFile.IniReadValue("config", "pDeptID");
                        pReadType = iniFile.IniReadValue("config", "pReadType");
                        pDeptKey = iniFile.IniReadValue("config", "pDeptKey");
                        orgUser = iniFile.IniReadValue("config", "orgUser");
                        orgPwd = iniFile.IniReadValue("config", "orgPwd");
                    }



                }

                // The server address is set only on the "YH" route, and only when system parameter
                // YS_DYYHDDJSCSHJK is not "N". SetServerAddr shows its own error dialog on
                // failure; its result is not used here, so Init still marks open and returns true.
                if (DDJSCJBM == "YH")
                {
                    if (SystemUtil.GetSystemParameter("YS_DYYHDDJSCSHJK") != "N")
                    {
                        Boolean result = SetServerAddr(Server_main, Port_main);

                    }
                }
                open = "Y";

                return true;
            }
            catch (ServiceException ex)
            {
                // A ServiceException from the dictionary or database query is shown with its own
                // message and detail. Any other exception gets a generic dialog. In both cases
                // open is left unchanged and Init returns false.
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "医保多点结算初始化", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show("医保多点结算[sic_SetServerAddr]出现异常：" + ex.Message, ex.ToString(), "医保多点结算初始化", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// 设置服务 ip和端口
        /// </summary>
        /// <param name="ip"> ip:服务 ip 地址</param>
        /// <param name="port">port:服务 port 端口字符串类型。</param>
        /// <returns></returns>
        public static Boolean SetServerAddr(string ip, string port)
        {
            // Both buffers hold 1024 characters for the native side to write into. Only perrmsg is
            // shown, and only when the call returns non-zero.
            StringBuilder pbindarg = new System.Text.StringBuilder(1024);
            StringBuilder perrmsg = new System.Text.StringBuilder(1024);

            try
            {
                // 门诊多点结算[设置服务 ip 和端口]
                LogHelper.Info("易慧多点结算[SetServerAddr]发送：ip=" + ip + ",port=" + port);
                int result = sic_SetServerAddr(ip, port, pbindarg, perrmsg);
                LogHelper.Info("易慧多点结算[SetServerAddr]返回：" + result);

                // Zero from sic_SetServerAddr means success. Any other code shows perrmsg and
                // returns false.
                if (result == 0)
                {
                    return true;
                }
                else
                {

                    MessageBoxX.Show("医保多点结算[设置服务ip和端口]出现异常", perrmsg.ToString(), "医保多点结算", MessageBoxIconX.Error);
                    return false;
                }

            }
            catch (Exception ex)
            {
                MessageBoxX.Show(ex.Message, ex.ToString(), "医保多点结算", MessageBoxIconX.Error);
                return false;
            }


        }

        /// <summary>
        /// 多点结算 charge
        /// </summary>
        /// <param name="ghh000">挂号流水号 ghh000</param>
        /// <returns></returns>
        public static Boolean Charge(string czy000, string czyks0, string ghh000)
        {
            // Returns true only when every enabled check passes and the chosen route reports
            // success. Failures show a dialog, except where noted, and return false instead of
            // throwing. The "YH" checks cast SystemUtil.patient to Vw_ys_brxxb0DTO, so an object
            // of another type ends in the generic exception dialog.
            try
            {
                if (DDJSCJBM == "YH")
                {
                    // Unless YS_YBDDJSBXZYBLB is "Y", only patients whose Ybzxlb is "1", "2", "@"
                    // or "0" may settle. Any other value, including null, stops here.
                    if (SystemUtil.GetSystemParameter("YS_YBDDJSBXZYBLB") != "Y")
                    {
                        if (((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb != "1" && ((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb != "2" && ((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb != "@" && ((Vw_ys_brxxb0DTO)SystemUtil.patient).Ybzxlb != "0")
                        {
                            MessageBox.Show("省医保中心、福州市医保中心、福州市新农合中心、自费病人才能多点结算！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                    }
                }

                // The printer check runs only when YS_DDJSPDDYJQZ is "Y". Each failing step calls
                // DSClosePrinter before returning, and the passing path closes it too.
                if (SystemUtil.GetSystemParameter("YS_DDJSPDDYJQZ") == "Y")
                {//结算前验证小票打印机已连接且不缺纸
                    #region 打印机验证
                    string s1 = DSEnumPrinter();
                    // A result of 0 or less rejects both a missing "@USB" and one found at
                    // position 0.
                    if (string.IsNullOrEmpty(s1) || s1.IndexOf("@USB") <= 0)
                    {
                        MessageBoxX.Show("打印机未连接！", "打印机枚举设备失败！", "医保多点结算", MessageBoxIconX.Error);
                        DSClosePrinter();
                        return false;
                    }
                    // Takes the six characters after the '@'. For "PRN@USB001", IndexOf gives 3
                    // and Substring(4, 6) yields "USB001". Fewer than six characters after the '@'
                    // make Substring throw, which lands in the generic exception dialog.
                    string portname = s1.Substring(s1.IndexOf("@USB") + 1, 6);
                    int iResult = DSOpenPrinter(portname);
                    if (iResult == 0)
                    {
                        MessageBoxX.Show("打印机异常！", "打开打印机端口失败！", "医保多点结算", MessageBoxIconX.Error);
                        DSClosePrinter();
                        return false;
                    }

                    int wAD_Value = 0;
                    int iResult2 = DSDTGetPaperEnd(ref wAD_Value);
                    if (iResult2 == 0)
                    {
                        MessageBoxX.Show("打印机异常！", "获取打印机纸尽状态出错！", "医保多点结算", MessageBoxIconX.Error);
                        DSClosePrinter();
                        return false;
                    }

                    // A wAD_Value of 1 is read as out of paper; any other value passes.
                    if (wAD_Value == 1)
                    {
                        MessageBoxX.Show("打印机缺纸！", "打印机缺纸！", "医保多点结算", MessageBoxIconX.Error);
                        DSClosePrinter();
                        return false;
                    }
                    DSClosePrinter();
                    #endregion
                }

                string reqjson = "";
                if (DDJSCJBM == "YH")
                {
                    // With YS_YHJSSFCYJB set to "Y" (default "N"), every patient goes straight to
                    // sicTrans, with no card read and no fee-category split.
                    if (SystemUtil.GetSystemParameter("YS_YHJSSFCYJB", "N") == "Y")
                    {
                        //医保多点结算处理
                        reqjson = ddjs(czy000, czyks0, ghh000);
                        #region 门诊多点结算
                        StringBuilder indata = new StringBuilder(reqjson);
                        // The settlement reply buffer holds 204800 characters (1024 * 200).
                        StringBuilder outdata = new StringBuilder(1024 * 200);
                        //调用多点结算医保结算入口
                        LogHelper.Info("门诊收费接口[门诊收费接口]发送：" + indata.ToString());
                        int result = sicTrans(indata, outdata);

                        // outdata is always a fresh StringBuilder here, so this check is always
                        // true; a non-zero return is a failed settlement, and the response is
                        // inspected as well when YS_YHJSSFCYJBBW is Y.
                        if (outdata != null)
                        {
                            LogHelper.Info("门诊收费接口[门诊收费接口]返回：" + outdata.ToString());
                            if (result != 0)
                            {
                                MessageBoxX.Show("多点结算失败！", outdata.ToString(), "医保多点结算", MessageBoxIconX.Error);
                                return false;
                            }

                            // The reply is parsed only when YS_YHJSSFCYJBBW is "Y". A missing
                            // retCode or pErrmsg returns false with no dialog, "9999" shows
                            // pErrmsg, "-3" shows retMsg, and any other retCode counts as success.
                            if (SystemUtil.GetSystemParameter("YS_YHJSSFCYJBBW", "N") == "Y")
                            {
                                //判断返回数据是否非正常中断事件报错
                                JObject jsonObj = JsonConvert.DeserializeObject<JObject>(Convert.ToString(outdata));

                                if (jsonObj == null || jsonObj["retCode"] == null || jsonObj["pErrmsg"] == null)
                                {
                                    return false;
                                }
                                else
                                {
                                    if (Convert.ToString(jsonObj["retCode"]) == "9999")
                                    {
                                        MessageBox.Show(Convert.ToString(jsonObj["pErrmsg"]));
                                        return false;
                                    }
                                    else
                                    {
                                        JObject jsonReturnObjSurplus = (JObject)JsonConvert.DeserializeObject(outdata.ToString());
                                        if (jsonReturnObjSurplus["retCode"] + "" == "-3")
                                        {
                                            MessageBoxX.Show("多点结算失败：" + jsonReturnObjSurplus["retMsg"], outdata.ToString(), "医保多点结算", MessageBoxIconX.Error);
                                            return false;
                                        }
                                    }
                                }

                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // Without YS_YHJSSFCYJB the route depends on Fbbh00: 1 and 99 settle
                        // directly, and any other value reads the card first.
                        LogHelper.Info("病人卡类别：Fbbh00=" + ((Vw_ys_brxxb0DTO)SystemUtil.patient).Fbbh00);
                        LogHelper.Info("病人卡类别：Fbxx00=" + SystemUtil.patient.Fbxx00);

                        if (((Vw_ys_brxxb0DTO)SystemUtil.patient).Fbbh00 == 1 || ((Vw_ys_brxxb0DTO)SystemUtil.patient).Fbbh00 == 99)
                        {//1自费、99医保电子凭证支付码1
                            LogHelper.Info("自费卡:");
                            //医保多点结算处理
                            reqjson = ddjs(czy000, czyks0, ghh000);
                            #region 门诊多点结算
                            StringBuilder indata = new StringBuilder(reqjson);
                            StringBuilder outdata = new StringBuilder(1024 * 200);
                            //调用多点结算医保结算入口
                            LogHelper.Info("门诊收费接口[门诊收费接口]发送：" + indata.ToString());
                            int result = sicTrans(indata, outdata);

                            if (outdata != null)
                            {
                                LogHelper.Info("门诊收费接口[门诊收费接口]返回：" + outdata.ToString());
                                // On this path success means retCode is exactly "0000"; any other
                                // value, including a missing one, shows retMsg.
                                JObject jsonReturnObjSurplus = (JObject)JsonConvert.DeserializeObject(outdata.ToString());
                                if (jsonReturnObjSurplus["retCode"] + "" != "0000")
                                {
                                    MessageBoxX.Show(jsonReturnObjSurplus["retMsg"] + "", outdata.ToString(), "医保多点结算", MessageBoxIconX.Error);
                                    return false;
                                }
                            }
                            #endregion
                        }
                        else
                        {//医保卡、电子凭证结算需先读卡
                            // The read uses mode "06" rather than the configured pReadType. A
                            // non-empty pErrmsg in the reply makes ykt_readcard_dev_info throw,
                            // which lands in the generic exception dialog.
                            LogHelper.Info("医保卡电子凭证码结算都需要先调用读卡接口");
                            //读电子凭证接口
                            String readcardresult = ykt_readcard_dev_info("06");//非接触式
                            LogHelper.Info("易惠读卡返回报文：" + readcardresult.ToString().Trim());
                            if (!string.IsNullOrEmpty(readcardresult))
                            {
                                LogHelper.Info(readcardresult.ToString());
                                JObject jsonReturnObjSurplus = (JObject)JsonConvert.DeserializeObject(readcardresult);
                                // The card read accepts either "0000" or "000000" as success,
                                // while the settlement reply below accepts only "0000".
                                if (jsonReturnObjSurplus["retCode"] + "" == "0000" || jsonReturnObjSurplus["retCode"] + "" == "000000")
                                {//读卡成功做多点结算医保结算入口
                                    //医保多点结算处理
                                    reqjson = ddjs(czy000, czyks0, ghh000);

                                    #region 门诊多点结算
                                    StringBuilder indata = new StringBuilder(reqjson);
                                    StringBuilder outdata = new StringBuilder(1024 * 200);
                                    //调用多点结算医保结算入口
                                    LogHelper.Info("门诊收费接口[门诊收费接口]发送：" + indata.ToString());
                                    int result = sicTrans(indata, outdata);
                                    LogHelper.Info("门诊收费接口[门诊收费接口]返回：" + outdata.ToString());

                                    jsonReturnObjSurplus = (JObject)JsonConvert.DeserializeObject(outdata.ToString());
                                    if (jsonReturnObjSurplus["retCode"] + "" != "0000")
                                    {
                                        MessageBoxX.Show(jsonReturnObjSurplus["retMsg"] + "", outdata.ToString(), "医保多点结算", MessageBoxIconX.Error);
                                        return false;
                                    }
                                    #endregion
                                }
                                else
                                {//读电子凭证失败提示
                                    LogHelper.Info("易惠读卡失败");
                                    // On a failed read the message is shown and the charge is
                                    // reported as not settled.
                                    MessageBoxX.Show(jsonReturnObjSurplus["retMsg"] + "", readcardresult.ToString(), "医保多点结算", MessageBoxIconX.Error);
                                    return false;
                                }
                            }
                            else
                            {
                                // An empty read reply returns false without a dialog.
                                return false;
                            }
                        }
                    }
                }
                else
                {//=====医联医保多点结算处理
                    // On the non-"YH" route the same service-built request text goes through
                    // MPS_Call, and the reply is read as XML.
                    reqjson = ddjs(czy000, czyks0, ghh000);

                    #region 门诊多点结算
                    String resp = "";
                    //调用多点结算医保结算入口
                    LogHelper.Info("医联医保多点结算[MPS_Call]发送：" + reqjson);
                    int Callresult = MPS_Call(reqjson, ref resp);
                    LogHelper.Info("医联医保多点结算[MPS_Call]返回：" + resp);
                    // A zero call result still needs response/Header/result to be "0".
                    // SelectSingleNode returns null for a missing node, so the next member access
                    // throws into the generic exception dialog, as does a reply that is not valid
                    // XML.
                    if (Callresult == 0)
                    {
                        System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                        xmldoc.LoadXml(resp);
                        System.Xml.XmlNode root = xmldoc.SelectSingleNode("response");
                        System.Xml.XmlNode Header = root.SelectSingleNode("Header");
                        string result = Header.SelectSingleNode("result").InnerText;
                        if (result != "0")
                        {
                            string msg = Header.SelectSingleNode("msg").InnerText;
                            MessageBoxX.Show("医联医保多点结算[MPS_Call]失败：" + msg, resp, "医保多点结算", MessageBoxIconX.Error);
                            return false;
                        }
                    }
                    else
                    {
                        // On a non-zero return resp is still the empty string it started as, so
                        // the dialog detail is blank.
                        MessageBoxX.Show("医联医保多点结算[MPS_Call]失败！", resp, "医保多点结算", MessageBoxIconX.Error);
                        return false;
                    }
                    #endregion
                }

                // Reached only after the chosen route reported success. On the YS_YHJSSFCYJB path
                // with reply checking off, that means sicTrans returned 0.
                return true;
            }
            catch (ServiceException ex)
            {
                MessageBoxX.Show(ex.ErrMsg, ex.ErrInfo, "医保多点结算", MessageBoxIconX.Error);
                return false;
            }
            catch (Exception ex)
            {
                MessageBoxX.Show("医保多点结算[门诊收费接口]出现异常：" + ex.Message, ex.ToString(), "医保多点结算", MessageBoxIconX.Error);
                return false;
            }
        }

        /// <summary>
        /// Gets the settlement request by calling back-end service OE_BACK_BRGH00_00036 with the
        /// operator, department and registration number, and returns its "json" value as text.
        /// Returns "" when the output or its json value is null. Exceptions pass through to the
        /// caller, where Charge's handlers show them.
        /// </summary>
        public static string ddjs(string czy000, string czyks0, string ghh000)
        {
            try
            {
                string reqjson = "";
                Hashtable htpara = new Hashtable();
                htpara.Add("czy000", czy000);
                htpara.Add("czyks0", czyks0);
                htpara.Add("ghh000", ghh000);

                OutPutData output = GetOutPutDataFromService.GetOutPutData("OE_BACK_BRGH00_00036", htpara);
                if (output != null && output.BeanMap["json"] != null)
                {

                    reqjson = Convert.ToString(output.BeanMap["json"]);
                }
                return reqjson;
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

        /// <summary>
        /// 调用读卡接口，读卡方式取配置的pReadType
        /// </summary>
        public static void ykt_readcard_dev_info()
        {
            // Reads the card with the configured pReadType and discards both the reply and any
            // exception, including the one thrown for a non-empty pErrmsg.
            try
            {
                ykt_readcard_dev_info(null);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Builds the card-read JSON by hand from the static settings, calls the native reader and
        /// returns the raw reply text. It throws when the reply carries a non-empty pErrmsg. The
        /// parameter shadows the static field, so a null or empty argument falls back to it through
        /// the class-qualified name.
        /// </summary>
        public static string ykt_readcard_dev_info(string pReadType)
        {
            if (string.IsNullOrEmpty(pReadType))
            {
                pReadType = Ybddjs.pReadType;
            }

            StringBuilder indata = new StringBuilder();
            // The reply buffer holds 20480 characters.
            StringBuilder outdata = new StringBuilder(20480);
            indata.Append("{");
            // Device type, port and baud rate are inserted as bare JSON numbers; every other value
            // is a quoted string. readSense is fixed at "2".
            indata.Append("\"nDeviceType\":" + nDeviceType + ",");
            indata.Append("\"nCom\": " + nCom + ",");
            indata.Append("\"nBaud\": " + nBaud + ",");
            indata.Append("\"pRegion\": \"" + pRegion + "\",");
            indata.Append("\"pDeptID\": \"" + pDeptID + "\",");
            indata.Append("\"pDeptKey\": \"" + pDeptKey + "\",");
            indata.Append("\"pReadType\": \"" + pReadType + "\",");
            indata.Append("\"from\": \"" + from + "\",");

            indata.Append("\"termid\": \"" + termid + "\",");//医疗机构终端id

            indata.Append("\"operator_hisId\": \"" + operator_hisId + "\",");//操作员id
            indata.Append("\"operator_id\": \"" + operator_id + "\",");//证件号
            indata.Append("\"operator_idType\": \"" + operator_idType + "\",");//证件类型
            indata.Append("\"operator_name\": \"" + operator_name + "\",");//操作员
            indata.Append("\"operator_type\": \"" + operator_type + "\",");//操作员类型

            indata.Append("\"readSense\": \"2\",");
            indata.Append("\"orgUser\": \"" + orgUser + "\",");
            indata.Append("\"orgPwd\": \"" + orgPwd + "\"");
            indata.Append("}");

            // The log copy swaps the exact pDeptKey and orgPwd fragments for *** before writing.
            // Each fragment must match its Append line above character for character, including
            // the space after the colon, or the value is logged unmasked.
            LogHelper.Info("医保多点结算[ykt_readcard_dev_info]发送：" + indata.ToString().Replace("\"pDeptKey\": \"" + pDeptKey + "\"", "\"pDeptKey\": \"***\"").Replace("\"orgPwd\": \"" + orgPwd + "\"", "\"orgPwd\": \"***\""));
            // Only the reply JSON is used to judge the outcome; the native return value is not
            // read.
            ykt_readcard_dev_info(indata, outdata);
            LogHelper.Info("医保多点结算[ykt_readcard_dev_info]返回：" + outdata.ToString());

            JObject jsonReturnObjSurplus = (JObject)JsonConvert.DeserializeObject(outdata.ToString());
            // If the reply deserializes to null, no error check is made and the text is returned
            // as is. A reply that is JSON but not an object makes the cast throw.
            if (jsonReturnObjSurplus != null && (jsonReturnObjSurplus["pErrmsg"] + "") != "")
            {
                throw new Exception(jsonReturnObjSurplus["pErrmsg"] + "");
            }

            return outdata.ToString();
        }
        #endregion

        #region 诊间建档
        /// <summary>
        /// 门诊挂号诊间建档
        /// </summary>
        public static void Zjjd()
        {
            // Reads a card in mode "06" and maps its fields into a SP_SF_TYJK_DAXXDJ XML request.
            // It posts that request to the URL in YS_ZJJDJKDZ and, on status "200", hands the
            // returned kmh000 to CardreadHandler.getIcyhxx. Any exception, including a card-read
            // error, shows a dialog; the method neither returns a value nor throws.
            try
            {

                //读卡
                string readcardresult = ykt_readcard_dev_info("06");//非接触式

                // output, output.baseinfo and the first element of output.insuinfo must all exist.
                // A missing node or an empty insuinfo array throws and ends in the exception
                // dialog.
                JObject Output = (JObject)JsonConvert.DeserializeObject(readcardresult);//读取到结果集
                JObject data = (JObject)Output["output"];//基础数据
                JObject baseinfo = (JObject)data["baseinfo"];//基础数据下属信息
                JObject insuinfo = (JObject)((JArray)data["insuinfo"])[0];//基础数据下属险种信息


                //条件数据
                string cardno = Convert.ToString(Output["card_no"]);
                // card_no, user_name, user_sex and id_no come from the top level of the reply; the
                // other fields come from output.baseinfo and output.insuinfo.
                string xm = Convert.ToString(Output["user_name"]);
                // Only the exact text "男" maps to "1"; anything else, including an empty value,
                // becomes "2".
                string xbiebh = Convert.ToString(Output["user_sex"]) == "男" ? "1" : "2";
                // Dashes are stripped from brdy, so csrq00 carries digits only, while brdy itself
                // is sent unchanged inside nationinfo.
                string csrq00 = Convert.ToString(baseinfo["brdy"]).Replace("-", "");
                string brzjbh = Convert.ToString(Output["id_no"]);
                string lxdh00 = "";
                string lxdz00 = "";
                string dwmc00 = Convert.ToString(insuinfo["emp_name"]);

                string insuplc_admdvs = Convert.ToString(insuinfo["insuplc_admdvs"]);//参保地医保区划
                string insutype = Convert.ToString(insuinfo["insutype"]);//险种类型
                string psn_type = Convert.ToString(insuinfo["psn_type"]);//人员类别
                string mdtrt_cert_type = Convert.ToString(baseinfo["psn_cert_type"]);
                string certno = Convert.ToString(baseinfo["certno"]);
                string psn_name = xm;
                string gend = Convert.ToString(baseinfo["gend"]);
                string naty = Convert.ToString(baseinfo["naty"]);
                string brdy = Convert.ToString(baseinfo["brdy"]);
                string age = Convert.ToString(baseinfo["age"]);
                string emp_name = dwmc00;
                string balc = Convert.ToString(insuinfo["balc"]);//帐户余额
                string psn_insu_stas = Convert.ToString(insuinfo["psn_insu_stas"]);
                string cvlserv_flag = Convert.ToString(insuinfo["cvlserv_flag"]);

                StringBuilder reqXml = new StringBuilder();
                reqXml.Append("<request>");
                reqXml.Append("<funcname>SP_SF_TYJK_DAXXDJ</funcname>");
                reqXml.Append("<hiskey></hiskey>");//his系统关键字
                reqXml.Append("<cjlybm>YX</cjlybm>");//采集来源编码
                reqXml.Append("<qdcjbm>31</qdcjbm>");//诊间建档=31　与诊间结算相同
                reqXml.Append("<zdbh00></zdbh00>");

                reqXml.Append("<czy000>").Append(SystemUtil.userId).Append("</czy000>");//操作员
                reqXml.Append("<cardno>").Append(cardno).Append("</cardno>");
                reqXml.Append("<cardtype>1</cardtype>");//卡类型　1-社保卡　2-市民卡　3-就诊卡
                reqXml.Append("<brxm00>").Append(xm).Append("</brxm00>");
                reqXml.Append("<xbiebh>").Append(xbiebh).Append("</xbiebh>");
                reqXml.Append("<csrq00>").Append(csrq00).Append("</csrq00>");
                reqXml.Append("<brzjlx>01</brzjlx>");//证件类型 01-身份证
                reqXml.Append("<brzjbh>").Append(brzjbh).Append("</brzjbh>");
                reqXml.Append("<lxdh00>").Append(lxdh00).Append("</lxdh00>");//首次建档时的联系电话（非必录）
                reqXml.Append("<lxdz00>").Append(lxdz00).Append("</lxdz00>");//首次建档时的联系地址
                reqXml.Append("<dwmc00>").Append(dwmc00).Append("</dwmc00>");//单位名称
                reqXml.Append("<mindex_id></mindex_id>");//id

                reqXml.Append("<nationinfo>");
                // mdtrt_cert_type is fixed at 01 whatever the card reported; the card's own
                // psn_cert_type goes into the psn_cert_type element instead.
                reqXml.Append("<mdtrt_cert_type>01</mdtrt_cert_type>");//就诊凭证类型01-电子凭证 02-身份证 03-社会保障卡
                reqXml.Append("<mdtrt_cert_no>").Append(cardno).Append("</mdtrt_cert_no>");//就诊凭证编号 与卡号对应
                reqXml.Append("<card_sn></card_sn>");//卡识别码
                reqXml.Append("<insuplc_admdvs>").Append(insuplc_admdvs).Append("</insuplc_admdvs>");//参保地医保区划
                reqXml.Append("<insutype>").Append(insutype).Append("</insutype>");//险种类型
                reqXml.Append("<psn_type>").Append(psn_type).Append("</psn_type>");//人员类别
                reqXml.Append("<psn_cert_type>").Append(mdtrt_cert_type).Append("</psn_cert_type>");//人员证件类型
                reqXml.Append("<certno>").Append(certno).Append("</certno>");//证件号码
                reqXml.Append("<psn_name>").Append(psn_name).Append("</psn_name>");//人员姓名
                reqXml.Append("<gend>").Append(gend).Append("</gend>");//性别
                reqXml.Append("<naty>").Append(naty).Append("</naty>");//民族
                reqXml.Append("<brdy>").Append(brdy).Append("</brdy>");//出生日期
                reqXml.Append("<age>").Append(age).Append("</age>");//年龄
                reqXml.Append("<emp_name>").Append(emp_name).Append("</emp_name>");//单位名称
                reqXml.Append("<balc>").Append(balc).Append("</balc>");//帐户余额
                reqXml.Append("<psn_insu_stas>").Append(psn_insu_stas).Append("</psn_insu_stas>");//个人参保状态
                reqXml.Append("<cvlserv_flag>").Append(cvlserv_flag).Append("</cvlserv_flag>");//公务员标志 0-否 1-是
                reqXml.Append("<ma_psn_flag>0</ma_psn_flag>");
                reqXml.Append("<jzfp_flag>0</jzfp_flag>");
                reqXml.Append("</nationinfo>");
                reqXml.Append("</request>");

                string xmlUrl = SystemUtil.GetSystemParameter("YS_ZJJDJKDZ");
                LogHelper.Info("诊间建档发送：" + reqXml.ToString());
                LogHelper.Info("诊间建档接口地址：" + xmlUrl);
                // The timestamp brackets only the Post call, giving the elapsed milliseconds
                // written to the log.
                DateTime beforeDT = System.DateTime.Now;
                //后台发送消息并读取返回消息
                String resultStr = Post(xmlUrl, reqXml.ToString());
                LogHelper.Info("诊间建档返回(耗时：" + (System.DateTime.Now - beforeDT).TotalMilliseconds + "ms)：" + resultStr);

                //解析xml
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.LoadXml(resultStr);
                // This reply's root is "Response" with a capital R, unlike the lowercase
                // "response" read in Charge. A different root leaves root null, so the next line
                // throws.
                System.Xml.XmlNode root = xmlDoc.SelectSingleNode("Response");

                string status = root.SelectSingleNode("status").InnerText;
                // Any status other than "200" shows msg and returns before getIcyhxx is called.
                if (status != "200")
                {
                    string msg = root.SelectSingleNode("msg").InnerText;
                    MessageBoxX.Show("诊间建档返回错误：" + msg, resultStr, "诊间建档", MessageBoxIconX.Error);
                    return;
                }

                // kmh000 is passed as the only non-null argument to getIcyhxx and then shown as
                // the card number in the success message.
                string kmh000 = root.SelectSingleNode("result/kmh000").InnerText;

                CardreadHandler cardreadHandler = new CardreadHandler();
                cardreadHandler.getIcyhxx(null, null, null, kmh000);

                MessageBox.Show("诊间建档成功！姓名：" + psn_name + "，卡号:" + kmh000, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBoxX.Show("诊间建档出现异常：" + ex.Message, ex.ToString(), "诊间建档", MessageBoxIconX.Error);
            }
        }

        /// <summary>
        /// Sends str as an application/xml POST body and returns the whole response body as text.
        /// The writer is disposed before GetResponse, so the body is complete when the request is
        /// sent. HttpWebRequest throws a WebException for error HTTP statuses and network failures,
        /// which Zjjd's catch handles.
        /// </summary>
        public static string Post(string url, string str)
        {
            System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "application/xml";
            using (StreamWriter streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(str);
                streamWriter.Close();
            }

            System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
            // The response's ContentEncoding is used as the text encoding name, falling back to
            // UTF-8 when it is null or empty. A name that Encoding.GetEncoding does not recognise
            // makes it throw.
            string str4 = response.ContentEncoding;
            if ((str4 == null) || (str4.Length < 1))
            {
                str4 = "UTF-8";
            }
            StreamReader stream = new StreamReader(response.GetResponseStream(), System.Text.Encoding.GetEncoding(str4));
            string str3 = stream.ReadToEnd();
            return str3;
        }
        #endregion
    }
}
