/*
 * FTP client for outpatient use built on the shared EMR FTP client, both configured from
 * SystemUtil.ftpInfo. Besides what the base class offers, it downloads the local database file
 * over a direct FtpWebRequest, staging it in a temporary file so the existing file is replaced
 * only after a complete download.
 */
using System;
using System.IO;
using System.Net;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Ftp
{
    /// <summary>
    /// 门诊 FTP 客户端（服务器信息取自 SystemUtil.ftpInfo）：连接测试、建目录、下载、上传同住院病历的客户端，另有本地库下载
    /// </summary>
    public class MZ_FTPClient : ZS_EMRFTPClient
    {
        private string ftpServerIP = string.Empty;
        private string ftpPort = string.Empty;

        public MZ_FTPClient() : base(SystemUtil.ftpInfo)
        {
            ftpServerIP = SystemUtil.ftpInfo.Ftpdz0;
            ftpPort = SystemUtil.ftpInfo.Ftpdkh.ToString();
        }

        /// <summary>
        /// 用只读账号下载本地库文件：先写入临时文件，完成后替换本地库；失败时抛出异常，本地库不变
        /// </summary>
        public bool sqliteFtpDownload(string fileName)
        {
            string tempFile = SystemUtil.sqlitepath + SystemUtil.sqliteTemp;
            string dbFile = SystemUtil.sqlitepath + SystemUtil.sqlitename;
            FtpWebRequest reqFTP = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ftpServerIP + ":" + ftpPort + "/" + fileName));
            reqFTP.UseBinary = true;
            reqFTP.Method = WebRequestMethods.Ftp.DownloadFile;
            reqFTP.Credentials = new NetworkCredential(SystemUtil.ftpInfo.Zdyhm0, SystemUtil.ftpInfo.Zdmm00);
            using (FtpWebResponse response = (FtpWebResponse)reqFTP.GetResponse())
            using (Stream ftpStream = response.GetResponseStream())
            using (FileStream outputStream = new FileStream(tempFile, FileMode.Create))
            {
                ftpStream.CopyTo(outputStream);
            }
            // Deleting first is needed because File.Move fails when the target exists; a missing
            // target is not an error for File.Delete.
            File.Delete(dbFile);
            File.Move(tempFile, dbFile);
            return true;
        }
    }
}
