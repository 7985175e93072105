/*
 * Declares native entry points for a card reader library and a virtual ID verification library. A
 * caller gets an IntPtr handle from QS_Device_Open, passes it to the beep and read calls, and
 * releases it with QS_Device_Close. The read calls write into a byte array the caller allocates,
 * and each call reports through an Int16 return code.
 */
using System;
using System.Runtime.InteropServices;      //引用类库
 
namespace Com.Obvivio.PubSystem.Common.Frm 
{
    /// <summary>
    /// The class is internal and has only static extern members. The string parameters use the
    /// default DllImport marshaling, which is ANSI.
    /// </summary>
    class funsystem
    {
        #region 读卡器操作
        //打开设备
        [DllImport("QSApi.dll")]
        public static extern IntPtr QS_Device_Open(Int16 port, Int32 baud); //串口打开
        //断开设备
        [DllImport("QSApi.dll")]
        public static extern Int16 QS_Device_Close(IntPtr DeviceHandle);   //关闭设备
        // 蜂鸣
        [DllImport("QSApi.dll")]
        public static extern Int16 QS_Device_Beep(IntPtr DeviceHandle, UInt16 _Msec);
        // 读社保卡信息 
        [DllImport("QSApi.dll")]
        public static extern Int16 QS_Package_ReadSBCardInfo(IntPtr DeviceHandle, [Out] byte[] sdata);
        //读社保卡持卡人信息 
        [DllImport("QSApi.dll")]
        public static extern Int16 QS_Package_ReadSBCardHolderInfo(IntPtr DeviceHandle, [Out] byte[] sdata);
        // 读身份证信息 
        [DllImport("QSApi.dll")]
        public static extern Int16 QS_Package_ReadIDCard(IntPtr DeviceHandle, [Out] byte[] sdata, [In] string BmpFileName); // bmpFileNmane 必须为拓展名为Bmp
        //读取二维码
        [DllImport("QSApi.dll")]
        public static extern Int16 QS_P3_ReadQRCode(IntPtr DeviceHandle, [Out] byte[] sdata, [In] string BmpFileName);
        /// <summary>
        /// This call takes a timeout rather than the image file name that QS_P3_ReadQRCode takes.
        /// The declaration sets no length for the QRCode buffer, so the caller chooses its size.
        /// </summary>
        [DllImport("QSApi.dll")]
        public static extern Int16 QS_ReadQRCode(IntPtr DeviceHandle, [Out] byte[] QRCode, [In] Int32 TimeOut); //超时时间 毫秒
        #endregion

        #region 吉大正元   虚拟身份证识别
        // 虚拟身份证核验

        [DllImport("WSCallDLL.dll")]
        public static extern Int16 WSC_virIdCardVerify([In] string szEndPoint, [In] string szInput, [Out] byte[] szMsg, [Out] byte[] szOutput, [In] string szReserve);


        #endregion
    }
}
