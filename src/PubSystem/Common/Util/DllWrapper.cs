using System.Text;
using System.Runtime.InteropServices;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// DLL包装器
    /// </summary>
    public class DllWrapper
    {
        /// <summary>
        /// 医社保卡解析封装
        /// </summary>
        [DllImport("VirtualCardChk.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern string VirtualCardTrans(StringBuilder strUrl, StringBuilder InData, StringBuilder poutdata);

        /// <summary>
        /// 读卡中间件DLL
        /// </summary>
        [System.Runtime.InteropServices.DllImport("JallaliaReadCard.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ReadCard(byte[] req, byte[] res, int reslen, int type);
    }
}
