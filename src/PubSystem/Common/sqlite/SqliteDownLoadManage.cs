/*
 * Decides whether the local SQLite database file must be fetched again over FTP by comparing the
 * version reported by the "PT_BACK_SQLITE_MAXBBH" service with the one stored locally.
 * sqliteDownLoadAll downloads when the local file is missing or its version differs, and skips the
 * download while a temporary copy exists and is locked. It records the new version only after a
 * successful download.
 */
using Com.Obvivio.PubSystem.Common.Ftp;
using Com.Obvivio.PubSystem.Common.Logs;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.common;
using System;
using System.Collections;
using System.IO;

namespace Com.Obvivio.PubSystem.Common.sqlite
{
    public class SqliteDownLoadManage
    {
        private static SqliteDownLoadManage manage = null;
        private static Log log = null;

        private SqliteDownLoadManage()
        {

        }
        public static SqliteDownLoadManage getInstance()
        {
            if (manage == null)
            {
                manage = new SqliteDownLoadManage();
                // The logger keeps this object as its class-name source only if no logger existed
                // before this call.
                log = Log.GetLogger(manage);
            }
            return manage;
        }
        public String getMaxBbh000()
        {
            OutPutData outputData = GetOutPutDataFromService.GetOutPutData("PT_BACK_SQLITE_MAXBBH", null);
            String maxbbh = "";
            if (outputData != null && outputData.BeanMap.ContainsKey("BBH000"))
            {
                Object obj = outputData.BeanMap["BBH000"];
                maxbbh = (obj == null) ? "" : obj.ToString();
            }
            return maxbbh;
        }
        public Boolean sqliteDownLoadAll()
        {
            OutPutData outputData = GetOutPutDataFromService.GetOutPutData("PT_BACK_SQLITE_MAXBBH", null);
            String remoteVersion = "";
            if (outputData != null && outputData.BeanMap != null)
            {
                Hashtable beanMap = outputData.BeanMap;
                if (beanMap.ContainsKey("ZYFLAG"))
                {
                    Object obj = outputData.BeanMap["ZYFLAG"];
                    // ZYFLAG must parse as an int. A value above zero returns true at once, before
                    // any version check or download.
                    int zyflag = int.Parse(obj.ToString());
                    if (zyflag > 0)
                        return true;
                }
                if (beanMap.ContainsKey("BBH000"))
                {
                    Object obj = outputData.BeanMap["BBH000"];
                    remoteVersion = (obj == null) ? "" : obj.ToString();
                }


            }



            Boolean downLoadFlag = false;
            if (!File.Exists(SystemUtil.sqlitepath + SystemUtil.sqlitename))
            {
                downLoadFlag = true;
            }
            else if (!SystemUtil.sqliteVersion.Equals(remoteVersion))
            {
                downLoadFlag = true;
            }
            String downBakPath = SystemUtil.sqlitepath + SystemUtil.sqliteTemp;
            // A temp file that exists and is in use cancels the download, even when the versions
            // differ.
            if (System.IO.File.Exists(SystemUtil.sqlitepath + SystemUtil.sqliteTemp) && checkFileIsUse(SystemUtil.sqlitepath + SystemUtil.sqliteTemp))
            {
                downLoadFlag = false;
            }
            if (downLoadFlag)
            {
                MZ_FTPClient client = new MZ_FTPClient();
                Boolean result = false;
                // remoteVersion starts as "" and is never null here. A version without ':' is put
                // in front of the file name, so version "12" requests "12" + sqlitename, and an
                // empty version requests sqlitename alone.
                if (remoteVersion != null && remoteVersion.IndexOf(":") < 0)
                    result = client.sqliteFtpDownload(remoteVersion + SystemUtil.sqlitename);
                else
                    result = client.sqliteFtpDownload(SystemUtil.sqlitename);
                if (result)
                {
                    SystemUtil.writeSqliteVersion(remoteVersion);
                }
                // true means a completed download; false from this method means either nothing
                // needed downloading or the download failed.
                return result;
            }
            return false;
        }
        private Boolean checkFileIsUse(string filepath)
        {
            Boolean objFilePath = false;
            try
            {
                // Moving the file onto its own path serves as a probe, and any exception, not only
                // a sharing violation, is reported as in use.
                File.Move(filepath, filepath);
            }
            catch (Exception ex) //文件被另一个程序使用，检测到文件被其他程序使用
            {
                objFilePath = true;
            }
            return objFilePath;
        }

        public Boolean sqliteServer()
        {
            // The response is not inspected, so the method returns true unless the call throws.
            OutPutData outputData = GetOutPutDataFromService.GetOutPutData("PT_BACK_SQLITE_CREATE", null);
            return true;
        }
    }
}
