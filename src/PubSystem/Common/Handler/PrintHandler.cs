/*
 * Sends a document number and three lists of print DTOs to the service in one call. Each list that
 * comes back is converted into print data and stored under the same key name. Callers share a
 * single PrintHandler created lazily by getInstance; apart from that instance it holds no state.
 */
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using Com.Obvivio.PubSystem.Common.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using com.obvivio.his.model.common;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    public class PrintHandler
    {
        private static PrintHandler handler;

        /// <summary>
        /// Creates the instance on the first call and returns the same one on every later call.
        /// </summary>
        public static PrintHandler getInstance()
        {
            if (handler == null)
            {
                handler = new PrintHandler();
            }
            return handler;
        }
        /**
        * 获取药品打印内容
         * @param DM 单据号
         * @param sqlList 西药打印信息DTO
	     * @param msqlList 中成药打印信息DTO
  	     * @param psqlList 中药打印信息DTO
     * @return hashmap
     */
        public Hashtable getPrintInfoHashMap(string DM, List<PrintDTO> sqlList, List<PrintDTO> msqlList, List<PrintDTO> psqlList)
        {
            try
            {

                Hashtable para = new Hashtable();
                para.Add("DM", DM);
                para.Add("sqlPrintDTO", sqlList);
                para.Add("msqlPrintDTO", msqlList);
                para.Add("psqlPrintDTO", psqlList);
                Hashtable returnHT = GetOutPutDataFromService.getTableFromCall("PT_BACK_PRINT_00001", para);
                // Only lists that come back non-empty get a key, so callers must check for
                // sqlPrintDTO, msqlPrintDTO and psqlPrintDTO before reading them. FRXWJ0 is added
                // whenever the reply has entries, even when its value is null or not a string. A
                // null or empty reply yields an empty table.
                Hashtable hashmap = new Hashtable();
                if (returnHT != null && returnHT.Count > 0)
                {
                    // A value under these keys that is not an ArrayList fails the cast, and the
                    // exception is rethrown to the caller.
                    ArrayList resultSqlDTO = (ArrayList)returnHT["sqlPrintDTO"];
                    ArrayList resultMsqlDTO = (ArrayList)returnHT["msqlPrintDTO"];
                    ArrayList resultPsqlDTO = (ArrayList)returnHT["psqlPrintDTO"];
                    String FRXWJ0 = returnHT["FRXWJ0"] as String;
                    if (resultSqlDTO != null && resultSqlDTO.Count > 0)
                    {
                        hashmap.Add("sqlPrintDTO", CommonUtil.changeHashtableToDateTableForPrint(resultSqlDTO));
                    }
                    if (resultMsqlDTO != null && resultMsqlDTO.Count > 0)
                    {
                        hashmap.Add("msqlPrintDTO", CommonUtil.changeHashtableToDateTableForPrint(resultMsqlDTO));
                    }
                    if (resultPsqlDTO != null && resultPsqlDTO.Count > 0)
                    {
                        hashmap.Add("psqlPrintDTO", CommonUtil.changeHashtableToDateTableForPrint(resultPsqlDTO));
                    }
                    hashmap.Add("FRXWJ0", FRXWJ0);
                }
                return hashmap;
            }
            catch (ServiceException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
