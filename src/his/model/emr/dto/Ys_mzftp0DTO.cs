/*
 * Groups six connection values behind pass-through properties: one host string, a nullable port
 * number and four further strings, each stored exactly as set.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 门诊 FTP 服务器信息：地址、端口、只读账号、读写账号
    /// </summary>
    [Serializable]
    public class Ys_mzftp0DTO
    {
        private string ftpdz0;
        /// <summary>
        /// Ftpdkh is an int?, so a missing port stays null; there is no range check, so values
        /// outside 1–65535 are kept as given.
        /// </summary>
        private int? ftpdkh;
        private string zdyhm0;
        private string zdmm00;
        private string dxyhm0;
        private string dxmm00;

        public string Ftpdz0
        {
            get { return ftpdz0; }
            set { ftpdz0 = value; }
        }

        public int? Ftpdkh
        {
            get { return ftpdkh; }
            set { ftpdkh = value; }
        }

        public string Zdyhm0
        {
            get { return zdyhm0; }
            set { zdyhm0 = value; }
        }

        public string Zdmm00
        {
            get { return zdmm00; }
            set { zdmm00 = value; }
        }

        public string Dxyhm0
        {
            get { return dxyhm0; }
            set { dxyhm0 = value; }
        }

        public string Dxmm00
        {
            get { return dxmm00; }
            set { dxmm00 = value; }
        }
    }
}
