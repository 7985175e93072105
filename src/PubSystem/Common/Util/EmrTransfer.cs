/*
 * Moves document files between the local client and an FTP server for one instance. The
 * constructor fixes the server address, port and root folder from SystemUtil.emrFtpInfo, and
 * remote locations are built as root/Ryrq00/Wjmc00. SaveMedicalRecordToFtp registers the local
 * file with MedicalRecordSaveError before uploading, and removes that entry only after the upload
 * succeeds. DownLoadMedicalRecord consults the same entries first, so a document whose last upload
 * did not finish can be reopened from its local file instead of being downloaded. CreateFtpRootDir
 * creates the root folder itself.
 */
using System;
using System.IO;
using System.Collections.Generic;

using Com.Obvivio.PubSystem.Common.Ftp;


using com.obvivio.his.model.dto;
using com.obvivio.his.model.extdto;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.OutpatientEMR.Entity.Common;

namespace Com.Obvivio.PubSystem.Common.Util
{
    public class EmrTransfer
    {
        // FTP地址信息
        private string ftpServerIP = string.Empty;
        private string ftpPort     = string.Empty;
        private string ftpRootDir  = string.Empty;

        /// <summary>
        /// ftpSortDir and ftpFileName are overwritten from the arguments by each transfer, so they
        /// only hold the values of the most recent call.
        /// </summary>
        private string ftpSortDir  = string.Empty;
        private string ftpFileName = string.Empty;
        private string ftpUrl      = string.Empty;

        // FTP连接信息
        private string ftpUser     = string.Empty;
        private string ftpPassword = string.Empty;

        #region 构造函数

        /// <summary>
        /// Server, port and root folder are read once here; a later change to SystemUtil.emrFtpInfo
        /// reaches these three only in instances created afterwards.
        /// </summary>
        public EmrTransfer()
        {
            // 初始化 文件ftp信息
            ftpServerIP = SystemUtil.emrFtpInfo.Ftpdz0;
            ftpPort     = SystemUtil.emrFtpInfo.Ftpdkh.ToString();
            ftpRootDir  = SystemUtil.emrFtpInfo.Ftpgml;
        }

        #endregion

        #region 文书编写 读取我的临床 提取文件

        /// <summary>
        /// 文书编写 读取我的临床 提取文件
        /// </summary>
        /// <param name="WritEntity"></param>
        /// <param name="inpatient"></param>
        /// <returns></returns>
        public string DownLoadMedicalRecord(Zs_blws00ExtDTO WritEntity, Vw_bq_zybrlb_ydhlDTO inpatient)
        {
            // Returns the path of a local file to open: a previously unsaved local file if the
            // user accepts it, otherwise a freshly downloaded copy, or an empty string when the
            // download reports failure; validation failures throw.
            string localPath = "";

            try
            {
                /* 验证 .................... */
                if (WritEntity == null || WritEntity.Wsid00 == 0)
                {
                    throw new Exception("文书获取错误!");
                }

                if (inpatient == null)
                {
                    throw new Exception("病人信息错误，保存失败");
                }

                if (inpatient.Ryrq00 == null)
                {
                    throw new Exception("病人入院日期不能为空!");
                }

                // Ryrq00 is used untrimmed as the remote subfolder, so it must trim to exactly 8
                // characters; the null check above comes first because Trim on null would throw.
                if (inpatient.Ryrq00.Trim().Length != 8)
                {
                    throw new Exception("病人入院日期格式不正确!");
                }

                if (WritEntity.Wjmc00 == null || WritEntity.Wjmc00 == "")
                {
                    throw new Exception("地址中文件名不能为空!");
                }
                /* 验证 .................... */


                /* 检测之前病历保存后是否有保存错误的病历 */
                MedicalRecordSaveError saveErrorInfo = new MedicalRecordSaveError();

                // Entries match on the string form of Wsid00, as stored by SaveMedicalRecordToFtp,
                // and an entry with an empty LocalFileName is ignored; declining one prompt moves
                // on to any further matching entries before the download starts.
                List<SaveErrorFileInfoEntity> fileList = saveErrorInfo.GetSaveErrorFileList();
                if (fileList != null && fileList.Count > 0)
                {
                    foreach (SaveErrorFileInfoEntity fileEntiry in fileList)
                    {
                        if (fileEntiry.Wsid00 == WritEntity.Wsid00.ToString() && fileEntiry.LocalFileName != "")
                        {
                            string detail = "该病历在最后一次时间“" + SystemUtil.Format_Date(fileEntiry.Czrq00) + " " + fileEntiry.Czsj00 + "”保存未成功，是否重新加载该未保存成功的病历?";
                            // The loading indicator is closed before the question is shown; when
                            // the user declines, SystemUtil.threadPub.Start is called before the
                            // next entry is examined.
                            SystemUtil.CloseLoadingHandle();
                            if (MessageBox.Show(detail, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            {
                                // The recorded value is only a file name (FileInfo.Name in
                                // SaveMedicalRecordToFtp), so it is resolved against the
                                // Templet/Writ folder under the startup path.
                                localPath = System.Windows.Forms.Application.StartupPath + SystemUtil.secondPath + "/Templet/Writ/" + fileEntiry.LocalFileName;
                                return localPath;
                            }
                            SystemUtil.threadPub.Start();
                        }
                    }
                }

                /* ... 下载文件 ...*/            
                ftpUser     = SystemUtil.emrFtpInfo.Zdyhm0;
                ftpPassword = SystemUtil.emrFtpInfo.Zdmm00;

                ftpSortDir  = inpatient.Ryrq00;  // 入院日期 *******************
                ftpFileName = WritEntity.Wjmc00;

                string remotePath = "ftp://" + ftpServerIP + ":" + ftpPort + "/" + ftpRootDir + "/" + ftpSortDir + "/" + ftpFileName;
                // The local name joins a 14-digit timestamp with Wsid00, e.g. Wsid00 42 gives
                // <timestamp>_42.odt, so two downloads of one document collide only within the
                // same second.
                localPath         = System.Windows.Forms.Application.StartupPath + SystemUtil.secondPath + "\\Templet\\Writ\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + WritEntity.Wsid00.ToString() + ".odt";

                ZS_EMRFTPClient FtpManage = new ZS_EMRFTPClient();
                // A false result from FtpDownload becomes an empty string rather than an
                // exception, so callers must check for it.
                if (FtpManage.FtpDownload(remotePath, localPath))
                {
                    return localPath;
                }

                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 文书编写 保存

        /// <summary>
        /// 文书编写 保存
        /// </summary>
        /// <param name="WritEntity"></param>
        /// <param name="inpatient"></param>
        /// <returns></returns>
        public bool SaveMedicalRecordToFtp(Zs_blws00ExtDTO WritEntity, Vw_bq_zybrlb_ydhlDTO inpatient)
        {
            try
            {
                // Returns true only when both the upload and the removal of the pending entry
                // succeed; validation failures throw, and WritePath must name an existing file.
                bool flag          = false;
                //本地文件信息
                if (inpatient == null)
                {
                    throw new Exception("病人信息错误，保存失败");
                }

                if (WritEntity == null || WritEntity.Wsid00 == 0)
                {
                    throw new Exception("文书获取错误!");
                }

                if (WritEntity.WritePath == null)
                {
                    throw new Exception("文件信息错误，保存失败!");
                }

                if (!File.Exists(WritEntity.WritePath))
                {
                    throw new Exception("要保存的文件地址不存在!");
                }

                if (inpatient.Ryrq00 == null)
                {
                    throw new Exception("病人入院日期不能为空!");
                }

                if (inpatient.Ryrq00.Trim().Length != 8)
                {
                    throw new Exception("病人入院日期格式不正确!");
                }

                if (WritEntity.Wjmc00 == null || WritEntity.Wjmc00 == "")
                {
                    throw new Exception("地址中文件名不能为空!");
                }

                //保存到保存错误中
                FileInfo localFileInfo                = new FileInfo(WritEntity.WritePath);
                SaveErrorFileInfoEntity localFileEntity = new SaveErrorFileInfoEntity();
                localFileEntity.LocalFileName         = localFileInfo.Name;

                localFileEntity.Zyid00 = inpatient.Zyid00.ToString();
                localFileEntity.Wsid00 = WritEntity.Wsid00.ToString();
                localFileEntity.Ysbh00 = CommonUIUtil.GetUserService().getUserContext().getBm_ygbm00_ygbh00().ToString();
                localFileEntity.Czrq00 = DateTime.Now.ToString("yyyyMMdd");
                localFileEntity.Czsj00 = DateTime.Now.ToString("HH:mm:ss");

                MedicalRecordSaveError saveErrorInfo = new MedicalRecordSaveError();
                saveErrorInfo.AddBeforeSaveFileInfo(localFileEntity);


                /* 保存到ftp */
                ftpUser     = SystemUtil.emrFtpInfo.Dxyhm0;
                ftpPassword = SystemUtil.emrFtpInfo.Dxmm00;

                ftpSortDir  = inpatient.Ryrq00;
                ftpFileName = WritEntity.Wjmc00;

                string localPath = WritEntity.WritePath;
                // The upload reads a sibling copy named WritePath plus "Copy", overwritten each
                // time, so the client never opens WritePath itself; the copy is left on disk
                // afterwards.
                File.Copy(localPath, localPath + "Copy", true);
                localPath = localPath + "Copy"; 
                // Unlike the download URL this stops at the Ryrq00 folder; the remote file name is
                // passed separately as Wjmc00.
                string remotePath = "ftp://" + ftpServerIP + ":" + ftpPort + "/" + ftpRootDir + "/" + ftpSortDir;

                ZS_EMRFTPClient FtpManage = new ZS_EMRFTPClient();

                flag = FtpManage.FtpUpload(localPath, remotePath, ftpFileName);

                if (flag)
                {
                    // A failed upload skips the removal and returns false, keeping the entry for
                    // the next download.
                    flag = saveErrorInfo.RemoveBeforeSaveFileInfo(localFileEntity);
                }

                return flag;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 提供ftp保存病历根目录

        /// <summary>
        /// 提供ftp保存病历根目录
        /// </summary>
        public void CreateFtpRootDir()
        {
            try
            {
                ZS_EMRFTPClient FtpManage = new ZS_EMRFTPClient();

                // ConnectTest is called before MakeDir; any exception from either is rethrown to
                // the caller.
                FtpManage.ConnectTest();

                string remotePath = "ftp://" + ftpServerIP + ":" + ftpPort + "/" + ftpRootDir;

                FtpManage.MakeDir(remotePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
