/*
 * Keeps a plain-text list of medical documents whose save failed. Each entry is one line of six
 * ';'-separated fields, in this order: local file name, Zyid00, Wsid00, Ysbh00, Czrq00, Czsj00.
 * AddBeforeSaveFileInfo appends a line, GetSaveErrorFileList parses the file back into
 * SaveErrorFileInfoEntity objects, and RemoveBeforeSaveFileInfo rewrites the file without the
 * lines whose Wsid00 matches. All three methods use the one path fixed in the constructor and
 * rethrow any I/O error.
 */
using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using System.Windows.Forms;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// 文书保存异常处理类
    /// </summary>
    public class MedicalRecordSaveError
    {
        /// <summary>
        /// The Templet folder is not created here; if it does not exist, opening the file for
        /// writing throws.
        /// </summary>
        private string saveErrorFileName;

        /// <summary>
        /// 构造方法
        /// </summary>
        public MedicalRecordSaveError()
        {
            //文件路径为当前程序执行路径下+"\\Templet\\EmrSaveErrorFile.txt"
            this.saveErrorFileName = Application.StartupPath + SystemUtil.secondPath + @"\Templet\EmrSaveErrorFile.txt";          
        }

        /// <summary>
        /// 获取
        /// </summary>
        /// <returns></returns>
        public List<SaveErrorFileInfoEntity> GetSaveErrorFileList()
        {
            try
            {
                List<SaveErrorFileInfoEntity> List = new List<SaveErrorFileInfoEntity>();
                if (!File.Exists(saveErrorFileName))
                {                   
                    // A missing file gives null, while an existing file with no usable lines gives
                    // an empty list, so callers must check for both.
                    return null;
                }

                using (StreamReader sr = new StreamReader(saveErrorFileName))
                {
                    string fileInfoStr = sr.ReadLine();
                    while (fileInfoStr != null)
                    {
                        // A line with fewer than six fields is skipped; a field containing ';'
                        // shifts every later field.
                        if (fileInfoStr.Split(';').Length < 6)
                        {
                            fileInfoStr = sr.ReadLine();
                            continue;
                        }
                        // Lines with more than six fields are accepted here, and the extra fields
                        // are ignored.
                        string[] strArray = fileInfoStr.Split(';');                        
                        SaveErrorFileInfoEntity FileInfo = new SaveErrorFileInfoEntity();                        
                        FileInfo.LocalFileName = strArray[0];                        
                        FileInfo.Zyid00 = strArray[1];                        
                        FileInfo.Wsid00 = strArray[2];                        
                        FileInfo.Ysbh00 = strArray[3];                        
                        FileInfo.Czrq00 = strArray[4];
                        FileInfo.Czsj00 = strArray[5];
                        List.Add(FileInfo);                      
                        fileInfoStr = sr.ReadLine();
                    }
                }
                return List;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <returns></returns>
        public bool AddBeforeSaveFileInfo(SaveErrorFileInfoEntity BeforeSaveFileInfo)
        {
            try
            {
                bool result = false;
                // Only Wsid00 and LocalFileName are required. A null in any of the other four
                // fields is written as an empty field by the concatenation below.
                if (BeforeSaveFileInfo == null || BeforeSaveFileInfo.Wsid00 == null)
                {
                    throw new Exception("文书信息不全!");
                }
                if (BeforeSaveFileInfo.LocalFileName == null)
                {
                    throw new Exception("文书临时文件信息不全!");
                }
                // For LocalFileName "a.tmp", Zyid00 "Z1", Wsid00 "W9" and null for the rest, the
                // line is "a.tmp;Z1;W9;;;".
                string wenSName = BeforeSaveFileInfo.LocalFileName + ";" + BeforeSaveFileInfo.Zyid00 + ";" + BeforeSaveFileInfo.Wsid00 + ";" + BeforeSaveFileInfo.Ysbh00 + ";" + BeforeSaveFileInfo.Czrq00 + ";" + BeforeSaveFileInfo.Czsj00; 
                StreamWriter sw = null;
                FileStream fs = null;
                try
                {
                    // A new file is created with shared read/write access, and an existing one is
                    // opened for appending; both branches use StreamWriter's default UTF-8
                    // encoding.
                    if (!File.Exists(saveErrorFileName))
                    {
                        fs = new FileStream(saveErrorFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                        sw = new StreamWriter(fs);
                    }
                    else
                    {
                        sw = new StreamWriter(saveErrorFileName, true);
                    }
                    sw.WriteLine(wenSName);
                }
                finally
                {
                    if (sw != null)
                    {
                        // Closing the writer also closes the FileStream it wraps, so the
                        // fs.Close() below has nothing left to release.
                        sw.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                    }
                }
                result = true;
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 移除
        /// </summary>
        /// <returns></returns>
        public bool RemoveBeforeSaveFileInfo(SaveErrorFileInfoEntity BeforeSaveFileInfo)
        {
            try
            {
                bool result = false;
                if (BeforeSaveFileInfo == null || BeforeSaveFileInfo.Wsid00 == null)
                {
                    // With no Wsid00 to match, or no file, there is nothing to remove, and this
                    // counts as success.
                    return true;
                }

                if (!File.Exists(saveErrorFileName))
                {
                    return true;
                }

                StringBuilder sb = new StringBuilder();

                using (StreamReader sr = new StreamReader(saveErrorFileName))
                {                   
                    string fileInfoStr = sr.ReadLine();
                    while (fileInfoStr != null)
                    {                        
                        string[] strArray = fileInfoStr.Split(';');
                        // Only lines with exactly six fields and a different Wsid00 are kept, so
                        // every line with that Wsid00 is dropped, and so is every line that does
                        // not have six fields. Removing "W9" drops "a.tmp;Z1;W9;;;" and keeps
                        // "b.tmp;Z2;W7;;;".
                        if (strArray.Length == 6 && strArray[2] != BeforeSaveFileInfo.Wsid00)
                        {
                            fileInfoStr = strArray[0] + ";" + strArray[1] + ";" + strArray[2] + ";" + strArray[3] + ";" + strArray[4] + ";" + strArray[5];
                            sb.AppendLine(fileInfoStr);
                        }
                        fileInfoStr = sr.ReadLine();
                    }
                }

                // FileMode.Create empties the file before the kept lines are written, so removing
                // the last entry leaves an empty file rather than deleting it.
                using (StreamWriter sw = new StreamWriter(new FileStream (saveErrorFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite)))
                {
                    if (sb != null)
                    {
                        sw.Write(sb.ToString());
                    }
                }


                result = true;
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
