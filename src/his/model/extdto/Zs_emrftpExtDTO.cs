/*
 * Adds one string, Ftpgml, to what Ys_mzftp0DTO carries; its property stores any value, null
 * included, unchecked.
 */
using System;

namespace com.obvivio.his.model.extdto
{
    /// <summary>
    /// 住院病历 FTP 服务器信息：门诊 FTP 信息之外加病历根目录
    /// </summary>
    [Serializable]
    public class Zs_emrftpExtDTO : com.obvivio.his.model.emr.dto.Ys_mzftp0DTO
    {
        private string ftpgml;

        public string Ftpgml
        {
            get { return ftpgml; }
            set { ftpgml = value; }
        }
    }
}
