/*
 * Wraps FtpWebRequest to test a connection to, create folders on, download from and upload to the
 * FTP server described by a Ys_mzftp0DTO, which defaults to SystemUtil.emrFtpInfo. Each public
 * method first copies one credential pair from ftpInfo into ftpUser and ftpPassword. It then calls
 * Connect, which builds a new request from those values into the shared reqFTP field, and finally
 * sets the FTP verb and runs it. ConnectTest and FtpDownload use Zdyhm0/Zdmm00, while MakeDir and
 * FtpUpload use Dxyhm0/Dxmm00. Because the request and the credentials are held in fields, calls
 * on one instance must not overlap.
 */
using System;
using System.Net;
using System.IO;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.PubSystem.Common.Ftp
{
    /// <summary>
    /// FTP操作类
    /// </summary>
    public class ZS_EMRFTPClient
    {
        /// <summary>
        /// Holds the request built by the latest Connect, which every operation uses right after
        /// connecting. FtpUpload replaces it twice, once inside MakeDir and once for the file
        /// itself.
        /// </summary>
        private FtpWebRequest reqFTP;
        private string ftpServerIP = string.Empty;
        private string ftpPort = string.Empty;
        /// <summary>
        /// These stay empty until an operation picks a credential pair, and Connect reads whatever
        /// they hold at that moment.
        /// </summary>
        private string ftpUser = string.Empty;
        private string ftpPassword = string.Empty;
        private Ys_mzftp0DTO ftpInfo;
        public ZS_EMRFTPClient() : this(SystemUtil.emrFtpInfo)
        {
        }

        /// <summary>
        /// 按给定的 FTP 服务器信息（住院病历 emrFtpInfo，或门诊 ftpInfo）连接
        /// </summary>
        protected ZS_EMRFTPClient(Ys_mzftp0DTO ftpInfo)
        {
            this.ftpInfo = ftpInfo;
            // Address and port are fixed here, while the credential fields of ftpInfo are read
            // again at each operation.
            ftpServerIP = ftpInfo.Ftpdz0;
            ftpPort = ftpInfo.Ftpdkh.ToString();
        }
        /// <summary>
        /// 连接FTP
        /// </summary>
        /// <param name="path"></param>
        private void Connect(string path)
        {
            // new Uri throws on a malformed path before any network use. UseBinary sends the bytes
            // unchanged.
            reqFTP = (FtpWebRequest)WebRequest.Create(new Uri(path));
            reqFTP.UseBinary = true;
            reqFTP.Credentials = new NetworkCredential(ftpUser, ftpPassword);
        }
        /// <summary>
        /// 测试FTP服务器连通性
        /// </summary>
        /// <returns></returns>
        public void ConnectTest()
        {
            string path = "ftp://" + ftpServerIP + ":" + ftpPort + "/";
            ftpUser = ftpInfo.Zdyhm0;
            ftpPassword = ftpInfo.Zdmm00;
            try
            {
                Connect(path);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            FtpWebResponse response = null;
            try
            {
                // Asking for the working directory makes a full login round trip without touching
                // any file. A failure is rethrown with a message for the user, followed by the
                // original message.
                reqFTP.Method = WebRequestMethods.Ftp.PrintWorkingDirectory; //测试连通性
                response = (FtpWebResponse)reqFTP.GetResponse();
            }
            catch (Exception ex)
            {
                throw new Exception("连接病历服务器失败，无法正常操作病人病历，请与管理员联系！  " + ex.Message);
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }
        /// <summary>
        /// 在FTP服务器上创建文件夹
        /// </summary>
        /// <param name="dirName">文件夹完整路径</param>
        public void MakeDir(string dirName)
        {
            ftpUser = ftpInfo.Dxyhm0;
            ftpPassword = ftpInfo.Dxmm00;
            try
            {
                Connect(dirName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            FtpWebResponse response = null;
            try
            {
                reqFTP.Method = WebRequestMethods.Ftp.MakeDirectory;// 创建文件夹
                // Any failure of this request is swallowed, so MakeDir reports no server error and
                // FtpUpload goes on to the upload even if the folder was not created.
                response = (FtpWebResponse)reqFTP.GetResponse();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (response != null)
                {
                    response.Close();
                }
            }
        }
        /// <summary>
        /// 从FTP服务器下载文件的功能
        /// </summary>
        /// <param name="ftpFilePath">ftp文件的路径</param>
        /// <param name="newFileName">保存到本地服务器路径的文件的新全名</param>
        /// <returns></returns>
        public bool FtpDownload(string ftpFilePath, string newFileName)
        {
            ftpUser = ftpInfo.Zdyhm0;
            ftpPassword = ftpInfo.Zdmm00;
            FtpWebResponse response = null;
            FileStream outputStream = null;
            Stream ftpStream = null;
            try
            {

                // No Method is set, so the request uses the FtpWebRequest default, DownloadFile.
                Connect(ftpFilePath);
                //打开一个流，返回单个的文件
                response = (FtpWebResponse)reqFTP.GetResponse();
                ftpStream = response.GetResponseStream();
                long cl = response.ContentLength;
                int bufferSize = 2048;//缓冲区

                int readCount;
                byte[] buffer = new byte[bufferSize];
                // The first chunk is read before the local file is created, so a failing first
                // read leaves no local file. An empty remote file still yields an empty local one,
                // and FileMode.Create overwrites an existing file.
                readCount = ftpStream.Read(buffer, 0, bufferSize);
                outputStream = new FileStream(newFileName, FileMode.Create);//创建文件流，创建文件
                while (readCount > 0)//文件流不为空
                {
                    outputStream.Write(buffer, 0, readCount);
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the remote stream, then the local file, then the response, skipping any
                // that were never opened; errors are rethrown, so a return is always true.
                if (ftpStream != null)
                {
                    ftpStream.Close();
                };
                if (outputStream != null)
                {
                    outputStream.Close();
                };
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// 上传
        /// </summary>
        /// <param name="localFile">本地文件全路径</param>
        /// <param name="ftpFilePath">ftp客户端保存的目录路径</param>
        /// <param name="ftpFileName">ftp客户端保存的文件名</param>
        /// <returns></returns>
        public bool FtpUpload(string localFile, string ftpFilePath, string ftpFileName)
        {
            ftpUser = ftpInfo.Dxyhm0;
            ftpPassword = ftpInfo.Dxmm00;
            FileStream inputStream = null;
            Stream outputStream = null;
            try
            {
                // A missing local file is detected only when fileInf.Length is read, after MakeDir
                // has already sent its request.
                FileInfo fileInf = new FileInfo(localFile);
                //建立此目录的子目录病案号
                MakeDir(ftpFilePath);
                //创建ftp文件名即路径
                Connect(ftpFilePath + "/" + ftpFileName);
                // KeepAlive false closes the control connection after this upload. ContentLength
                // declares the byte count that follows.
                reqFTP.KeepAlive = false;
                reqFTP.Method = WebRequestMethods.Ftp.UploadFile;
                reqFTP.ContentLength = fileInf.Length;
                int buffLength = 2048;
                byte[] buff = new byte[buffLength];
                //打开一个文件流 (System.IO.FileStream) ，将文件上传到FTP服务器上
                inputStream = fileInf.OpenRead();
                outputStream = reqFTP.GetRequestStream();
                int contentLen = inputStream.Read(buff, 0, buffLength);
                while (contentLen != 0)
                {
                    outputStream.Write(buff, 0, contentLen);
                    contentLen = inputStream.Read(buff, 0, buffLength);
                }
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                //释放资源
                if (outputStream != null) outputStream.Close();
                // The request stream is closed before the local file.
                if (inputStream != null) inputStream.Close();
            }
        }
    }
}
