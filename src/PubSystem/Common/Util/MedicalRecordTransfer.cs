/*
 * Moves outpatient medical record files between the local client and an FTP server. The
 * constructor fixes the server address, port and root folder, and each transfer builds its URL
 * from these plus a date folder taken from the record's file name. SaveMedicalRecordToFtp logs a
 * pending-save entry through MedicalRecordSaveError before uploading and removes it only after a
 * successful upload. DownLoadMedicalRecord consults that same list first and can offer the
 * left-behind local file instead of downloading.
 */
using System.Collections.Generic;
 using Com.Obvivio.OutpatientEMR.Entity.Common;
using System.Windows.Forms;
using com.obvivio.his.model.emr.ext;
using Com.Obvivio.PubSystem.Common.Ftp;
using Com.Obvivio.PubSystem.Common.Catch;
using System;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 病历数据传输实用类
    /// </summary>
    public class MedicalRecordTransfer
    {
        //FTPs服务器地址
        private string ftpServerIP = string.Empty;
        //FTPs服务器端口
        private string ftpPort = string.Empty;
        //FTPs服务器根目录
        private string ftpRootDir = string.Empty;
        //FTPs服务器病历文件目录
        private string ftpSortDir = string.Empty;
        //FTPs服务器病历文件名称
        private string ftpFileName = string.Empty;
        //FTPs服务器病历文件URL
        private string ftpUrl = string.Empty;
        //FTPs服务器用户名
        private string ftpUser = string.Empty;
        //FTPs服务器用户密码
        private string ftpPassword = string.Empty;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MedicalRecordTransfer()
        {
            // Only the address, port and root folder are set here. User name and password are read
            // anew by each transfer, and downloads read a different credential pair from uploads.
            ftpServerIP = SystemUtil.ftpInfo.Ftpdz0;//FTPs服务器地址
            ftpPort = SystemUtil.ftpInfo.Ftpdkh.ToString();//FTPs服务器端口
            ftpRootDir = FtpCatch.getSID();
        }

        /// <summary>
        /// 下载病历方法
        /// </summary>
        /// <param name="WritEntity">病历文书记录</param>
        /// <returns>病历本地接收路径</returns>
        public string DownLoadMedicalRecord(Ys_mzblwsExtDTO WritEntity)
        {
            // This stays empty when the FTP download reports failure, so in that case callers get
            // "" rather than an exception.
            string MedicalRecord_AcceptPath = "";
            try
            {
                if (WritEntity == null || WritEntity.Wsid00 == 0)
                {
                    throw new Exception("文书获取错误!");
                }

                //病人对象
                if (SystemUtil.patient == null)
                {
                    throw new Exception("病人信息错误，保存失败");
                }

                if (WritEntity.Bcwjmc == null || WritEntity.Bcwjmc == "")
                {
                    throw new Exception("地址中文件名不能为空!");
                }

                //是否已加载过
                #region 是否已加载可用文件
                MedicalRecordSaveError medicalRecordSaveError = new MedicalRecordSaveError();
                // These entries are the ones SaveMedicalRecordToFtp wrote before an upload and has
                // not yet removed, that is, uploads that failed or never finished. Each is matched
                // to this record by Wsid00, compared as text.
                List<SaveErrorFileInfoEntity> listsaveErrorInfo = medicalRecordSaveError.GetSaveErrorFileList();
                if (listsaveErrorInfo != null && listsaveErrorInfo.Count > 0)
                {
                    foreach (SaveErrorFileInfoEntity saveErrorFileInfo in listsaveErrorInfo)
                    {
                        if (saveErrorFileInfo.Wsid00 == WritEntity.Wsid00.ToString())
                        {
                            if (saveErrorFileInfo.LocalFileName != "")
                            {
                                //提示是否应用已加载病历
                                string msg = "该病历在最后一次时间“" + SystemUtil.Format_Date(saveErrorFileInfo.Czrq00) + " " + saveErrorFileInfo.Czsj00 + "”保存未成功，是否重新加载该未保存成功的病历?";
                                // The loading indicator is closed before the modal prompt.
                                // SystemUtil.threadPub is started again only when the user answers
                                // No, after which the loop goes on toward the FTP download.
                                SystemUtil.CloseLoadingHandle();
                                if (MessageBox.Show(msg, "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                                {
                                    //应用已加载病历
                                    MedicalRecord_AcceptPath = System.Windows.Forms.Application.StartupPath + SystemUtil.secondPath + @"/Templet/Writ/" + saveErrorFileInfo.LocalFileName;
                                    return MedicalRecord_AcceptPath;
                                }
                                SystemUtil.threadPub.Start();
                            }
                        }
                    }
                }
                #endregion 是否已加载可用文件

                ftpUser = SystemUtil.ftpInfo.Zdyhm0;//FTPs服务器用户名
                ftpPassword = SystemUtil.ftpInfo.Zdmm00;//FTPs服务器用户密码

                // The record's Cjrq00 is the fallback folder, used when the file name carries no
                // usable date.
                ftpSortDir = WritEntity.Cjrq00;//FTPs服务器病历文件目录

                if (!string.IsNullOrEmpty(WritEntity.Bcwjmc))
                {
                    //修改病历名称中病历日期为FTP目录
                    //病历名称格式：1240_7777_20180830094658_10090000_一级病历.yrp
                    string[] strValue = WritEntity.Bcwjmc.Split('_');
                    // For a name "a_b_1234567890_c.yrp", segment [2] is "1234567890"; its first 8
                    // characters, "12345678", parse as a number and become the folder. If the
                    // prefix is not numeric, Cjrq00 stays. Fewer than three segments, or a segment
                    // shorter than 8 characters, throws.
                    string writDate = strValue[2].Substring(0, 8);
                    Int64 writDateInt = 0;
                    if (Int64.TryParse(writDate, out writDateInt))
                        ftpSortDir = writDate;
                }

                ftpFileName = WritEntity.Bcwjmc;//FTPs服务器病历文件名称
                string downloadUrl = "ftp://" + ftpServerIP + ":" + ftpPort + "/" + ftpRootDir + "/" + ftpSortDir + "/" + ftpFileName;

                // The local file is named from the current time to the second plus Wsid00, with an
                // .odt extension, so repeated downloads of one record land in separate files.
                string acceptPath = System.Windows.Forms.Application.StartupPath + SystemUtil.secondPath + @"\Templet\Writ\" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + WritEntity.Wsid00 + ".odt";

                Ftp.MZ_FTPClient yrFtp = new MZ_FTPClient();
                if (yrFtp.FtpDownload(downloadUrl, acceptPath) == true)
                {
                    MedicalRecord_AcceptPath = acceptPath;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return MedicalRecord_AcceptPath;
        }


        /// <summary>
        /// 欲上传病历方法
        /// </summary>
        /// <param name="WritEntity">病历文书记录信息</param>
        /// <returns>病历的上传结果</returns>
        public bool SaveMedicalRecordToFtp(Ys_mzblwsExtDTO WritEntity)
        {
            try
            {
                bool MedicalRecord_BackStatus = false;
                #region 病历上传FTPS

                if (SystemUtil.patient == null)
                {
                    throw new Exception("病人信息错误，保存失败");
                }

                //本地文件地址
                if (WritEntity == null || WritEntity.Wsid00 == 0)
                {
                    throw new Exception("文书获取错误!");
                }

                if (WritEntity.WritePath == null)
                {
                    throw new Exception("文件信息错误，保存失败!");
                }

                if (!System.IO.File.Exists(WritEntity.WritePath))
                {
                    throw new Exception("要保存的文件地址不存在!");
                }

                System.IO.FileInfo fileinfo = new System.IO.FileInfo(WritEntity.WritePath);

                SaveErrorFileInfoEntity saveErrorFileInfoEntity = new SaveErrorFileInfoEntity();

                // Only the bare file name is kept, and DownLoadMedicalRecord later rebuilds its
                // path under the Templet/Writ folder.
                saveErrorFileInfoEntity.LocalFileName = fileinfo.Name;
                saveErrorFileInfoEntity.Zyid00 = SystemUtil.patient.Ghid00.ToString();
                saveErrorFileInfoEntity.Wsid00 = WritEntity.Wsid00.ToString();
                saveErrorFileInfoEntity.Ysbh00 = CommonUIUtil.GetUserService().getUserContext().getBm_ygbm00_ygbh00().ToString();
                // Czrq00 (yyyyMMdd) and Czsj00 (HH:mm:ss) are what the download prompt later shows
                // as the time of the last failed save.
                saveErrorFileInfoEntity.Czrq00 = System.DateTime.Now.ToString("yyyyMMdd");
                saveErrorFileInfoEntity.Czsj00 = System.DateTime.Now.ToString("HH:mm:ss");

                MedicalRecordSaveError medicalRecordSaveError = new MedicalRecordSaveError();
                // The entry is stored before the upload, so a failed or interrupted upload leaves
                // it behind for the next download of this Wsid00.
                medicalRecordSaveError.AddBeforeSaveFileInfo(saveErrorFileInfoEntity);

                ftpUser = SystemUtil.ftpInfo.Dxyhm0;//FTPs服务器用户名
                ftpPassword = SystemUtil.ftpInfo.Dxmm00;//FTPs服务器用户密码

                ftpSortDir = WritEntity.Cjrq00;//FTPs服务器病历文件目录

                if (!string.IsNullOrEmpty(WritEntity.Bcwjmc))
                {
                    //修改病历名称中病历日期为FTP目录
                    //病历名称格式：1240_7777_20180830094658_10090000_一级病历.yrp
                    string[] strValue = WritEntity.Bcwjmc.Split('_');
                    string writDate = strValue[2].Substring(0, 8);
                    Int64 writDateInt = 0;
                    if (Int64.TryParse(writDate, out writDateInt))
                        ftpSortDir = writDate;
                }

                ftpFileName = WritEntity.Bcwjmc;//FTPs服务器病历文件名称
                //复制文件并重命名
                string WritePath = WritEntity.WritePath;
                // The upload reads a copy whose name is the full path with "Copy" appended, so
                // rec.odt becomes rec.odtCopy, overwriting any earlier copy. The copy is not
                // deleted here.
                System.IO.File.Copy(WritePath, WritePath + "Copy", true);
                WritePath = WritePath + "Copy";
                //上传到的地址
                string Url = "ftp://" + ftpServerIP + ":" + ftpPort + "/" + ftpRootDir + "/" + ftpSortDir;

                Ftp.MZ_FTPClient yrFtp = new MZ_FTPClient();

                #region 病历上传FTPS
                MedicalRecord_BackStatus = yrFtp.FtpUpload(WritePath, Url, ftpFileName);
                // A PDF beside the local file (rec.odt becomes rec.pdf) is sent to a pdf
                // subfolder, named as Bcwjmc with the extension swapped. Its result does not
                // affect the return value. A path or name without a dot makes Substring throw.
                string pdfPath = WritEntity.WritePath.Substring(0, WritEntity.WritePath.LastIndexOf(".")) + ".pdf";
                if (System.IO.File.Exists(pdfPath))
                {
                    string Filename = ftpFileName.Substring(0, ftpFileName.LastIndexOf(".")) + ".pdf";
                    yrFtp.FtpUpload(pdfPath, Url + "/pdf", Filename);
                }
                if (MedicalRecord_BackStatus)
                {
                    // The return value becomes the removal result, so true requires both a
                    // successful upload and removal of the pending entry. A failed upload keeps
                    // the entry.
                    MedicalRecord_BackStatus = medicalRecordSaveError.RemoveBeforeSaveFileInfo(saveErrorFileInfoEntity);
                }
                #endregion

                #endregion 病历上传FTPS

                return MedicalRecord_BackStatus;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 创建文件存储的根目录
        /// </summary>
        public void CreateFtpRootDir()
        {
            try
            {
                MZ_FTPClient yrFtp = new MZ_FTPClient();
                // ConnectTest runs before MakeDir, and any failure from either one reaches the
                // caller.
                yrFtp.ConnectTest();
                string ftpUrl = "ftp://" + ftpServerIP + ":" + ftpPort + "/" + ftpRootDir;
                yrFtp.MakeDir(ftpUrl);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
