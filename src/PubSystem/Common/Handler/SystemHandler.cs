/*
 * Loads hospital, medical-system, system-parameter and per-user settings and saves parameter
 * changes, either through direct SQL against the database or through named back-end service calls.
 * GetHospitalInfo must run with a logged-in user context, because it reads the login department
 * and employee numbers from CommonUIUtil. It also writes hospital and employee codes into static
 * SystemUtil fields that other code reads later. The class holds no instance state, so each method
 * stands alone. Every method rethrows any exception to its caller, and only GetSystemPatameters
 * shows a dialog first.
 */
using System;
using System.Collections.Generic;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Data;
using System.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Util;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;
using com.obvivio.his.model.common;
using Com.Obvivio.PubSystem.Common.sqlite;
using System.Collections;

using com.obvivio.his.model.extdto;
using com.obvivio.his.model.emr.ext;
using com.obvivio.his.model.emr.dto;
namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// SystemHandler 类是用来处理 系统初始化信息相关处理类。
    /// </summary>
    /// <date>2014-12-01</date>
    public class SystemHandler
    {

        /// <summary>
        /// Runs three queries in order. The login department number gives the hospital id, that id
        /// selects the hospital row, and the login employee number gives ybygdm. If the department
        /// lookup returns no row, Rows[0] throws and the exception reaches the caller. If the
        /// employee lookup finds nothing, SystemUtil.ybygdm keeps its previous value.
        /// </summary>
        public OutpatientEMR.Entity.Common.HospitalEntity GetHospitalInfo()
        {
            string sql = "";
            OutpatientEMR.Entity.Common.HospitalEntity hosptialInfo = new OutpatientEMR.Entity.Common.HospitalEntity();

            try
            {


                //根据登录信息，查询配置的医院

                sql = "select YYID00 from bm_bmbm00 where bmbh00 = " + CommonUIUtil.GetCurUserContext().getLoginBmbh00();
                // The department number is placed in the SQL unquoted, so it must be numeric. A
                // NULL YYID00 gives an empty string here, and the next query then has no filter.
                string yyid00 = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql).Rows[0][0].ToString();

                //-- 医院信息
                sql = "select YYID00,YYQC00,YYJC00,XKZH00,FLAG00,YYDJ00,GJBZBM from XT_YYXX00";
                // When yyid00 is empty, the query reads the whole XT_YYXX00 table and only its
                // first row is used below.
                if (!string.IsNullOrEmpty(yyid00))
                {
                    // Doubling single quotes keeps the id inside the SQL literal. For example, A'B
                    // is sent as 'A''B'.
                    sql += " where YYID00 ='" + yyid00.Replace("'", "''") + "'";
                }
                DataTable dt = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql);

                // With no matching row, the method returns an entity whose properties were never
                // set, and SystemUtil.gsHospitalCode is left unchanged.
                if (dt.Rows.Count > 0)
                {
                    DataRow rowYy = dt.Rows[0];
                    hosptialInfo.Id = Convert.ToString(rowYy["YYID00"]).Trim();
                    hosptialInfo.FullName = Convert.ToString(rowYy["YYQC00"]).Trim();
                    hosptialInfo.ShortName = Convert.ToString(rowYy["YYJC00"]).Trim();
                    hosptialInfo.LicenseNumber = Convert.ToString(rowYy["XKZH00"]).Trim();
                    hosptialInfo.Type = Convert.ToString(rowYy["FLAG00"]).Trim();               // 中医、西医
                    hosptialInfo.Level = Convert.ToString(rowYy["YYDJ00"]).Trim();              // 医院等级：一级、二级....
                    // Concatenating with "" turns DBNull into an empty string. Unlike the other
                    // fields, this value is not trimmed.
                    hosptialInfo.Gjbzbm = rowYy["GJBZBM"] + "";                 //卫生机构机构编码
                    // Static state set here for other code to read. It holds the same trimmed
                    // value as hosptialInfo.Id.
                    SystemUtil.gsHospitalCode = Convert.ToString(rowYy["YYID00"]).Trim();
                }

                dt = SqliteQueryMgr.getInstance().queryDataServiceOracle("select ybygdm from bm_ygbm00 where ygbh00=" + CommonUIUtil.GetCurUserContext().getBm_ygbm00_ygbh00());
                if (dt.Rows.Count > 0)
                {
                    SystemUtil.ybygdm = dt.Rows[0][0] + "";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return hosptialInfo;
        }

        /// <summary>
        /// 获取 医疗系统 信息
        /// </summary>
        public List<MedicalSystemEntity> GetMedicalSystemInfo()
        {
            string sql = "";
            DataSet mYXTxx = null;
            List<MedicalSystemEntity> listMedicalSystem = new List<MedicalSystemEntity>();

            try
            {
                //-- 医疗系统信息
                sql = "select XTDM00,XTMC00,XTBB00,BBXH00,DLFS00,BMXZ00 from XT_YYXT00 ";
                // Reads every row of XT_YYXT00 with no filter or ordering, so the list follows
                // whatever order the database returns.
                mYXTxx = OracleDataAccess.ExecuteDataSet(sql);
                MedicalSystemEntity medicalSystem;
                foreach (DataRow VYXTxx in mYXTxx.Tables[0].Rows)
                {
                    medicalSystem = new MedicalSystemEntity();
                    // SystemId is the only string field left untrimmed, so any padding in XTDM00
                    // is kept.
                    medicalSystem.SystemId = Convert.ToString(VYXTxx["XTDM00"]);
                    medicalSystem.SystemName = Convert.ToString(VYXTxx["XTMC00"]).Trim();
                    medicalSystem.Version = Convert.ToString(VYXTxx["XTBB00"]).Trim();
                    // Convert.ToInt32 throws on a NULL BBXH00, because DBNull cannot be converted.
                    // One such row makes the whole call fail.
                    medicalSystem.SequenceNumber = Convert.ToInt32(VYXTxx["BBXH00"]);
                    medicalSystem.LoginType = Convert.ToString(VYXTxx["DLFS00"]).Trim();
                    medicalSystem.DeptType = Convert.ToString(VYXTxx["BMXZ00"]).Trim();
                    listMedicalSystem.Add(medicalSystem);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return listMedicalSystem;
        }

        /// <summary>
        /// Same mapping as the parameterless overload, limited to rows whose XTDM00 equals sysCode.
        /// Normally this yields zero or one entry.
        /// </summary>
        public List<MedicalSystemEntity> GetMedicalSystemInfo(string sysCode)
        {
            string sql = "";
            DataSet mYXTxx = null;
            List<MedicalSystemEntity> listMedicalSystem = new List<MedicalSystemEntity>();

            try
            {
                //-- 医疗系统信息
                sql = "select XTDM00,XTMC00,XTBB00,BBXH00,DLFS00,BMXZ00 from XT_YYXT00 where XTDM00='" + (sysCode ?? string.Empty).Replace("'", "''") + "'";
                mYXTxx = OracleDataAccess.ExecuteDataSet(sql);
                MedicalSystemEntity medicalSystem;
                foreach (DataRow VYXTxx in mYXTxx.Tables[0].Rows)
                {
                    medicalSystem = new MedicalSystemEntity();
                    medicalSystem.SystemId = Convert.ToString(VYXTxx["XTDM00"]);
                    medicalSystem.SystemName = Convert.ToString(VYXTxx["XTMC00"]).Trim();
                    medicalSystem.Version = Convert.ToString(VYXTxx["XTBB00"]).Trim();
                    medicalSystem.SequenceNumber = Convert.ToInt32(VYXTxx["BBXH00"]);
                    medicalSystem.LoginType = Convert.ToString(VYXTxx["DLFS00"]).Trim();
                    medicalSystem.DeptType = Convert.ToString(VYXTxx["BMXZ00"]).Trim();
                    listMedicalSystem.Add(medicalSystem);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return listMedicalSystem;
        }


        /// <summary>
        /// 获取系统配置参数
        /// </summary>
        public Dictionary<string, string> GetSystemPatameters(string medicalSystemCode)
        {
            // Keys and values are trimmed strings. The first row for a given trimmed name wins.
            Dictionary<string, string> map = new Dictionary<string, string>();
            try
            {

                com.obvivio.his.model.extdto.Xt_xtcs00ExtDTO qDTO = new com.obvivio.his.model.extdto.Xt_xtcs00ExtDTO();

                if (medicalSystemCode != null)
                {
                    // Only OE, OG and MC get a name filter in Bz0000. A null code or any other
                    // code sends the DTO without a filter, and the service decides what that
                    // returns.
                    if (medicalSystemCode == "OE" ||
                        medicalSystemCode == "OG")
                    {
                        qDTO.Bz0000 = " (name00 like 'YS%' or name00 like 'ZS%' or name00 like 'XK%' or name00 like 'MZYS%'" +
                                      " or name00 like 'XT%' or name00 like 'HT%' or name00 like 'IC%' or name00 like 'SF_TSBZ%' or name00 like 'JK%'" +
                                      " or name00 = 'MZ_ZYZLSFYXSDSR') ";
                    }
                    else if (medicalSystemCode == "MC")
                    {
                        qDTO.Bz0000 = " (name00 like 'BQ%' or name00 like 'ZS%' or name00 like 'XT%' or name00 like 'HT%' or name00 like 'SF_TSBZ%' or name00 like 'JK%'" +
                                        " or name00='YS_SFXMKQYY') ";
                    }
                }

                // The service result is expected to be an ArrayList of Xt_xtcs00ExtDTO. A null
                // result gives an empty map.
                object o2 = Com.Obvivio.PubSystem.Common.Sevicetransfer.GetOutPutDataFromService.GetSelectObject("PT_BACK_XTCS00_00004", qDTO);
                if (o2 != null)
                {
                    foreach (com.obvivio.his.model.extdto.Xt_xtcs00ExtDTO DTO in (ArrayList)o2)
                    {
                        // Rows with a null name or value are skipped, so a parameter whose value
                        // is null is absent from the map.
                        if (DTO.Name00 != null && DTO.Value0 != null)
                        {
                            // ContainsKey guards against duplicates after trimming. For example,
                            // "XT_A " then "XT_A" both become "XT_A", and the first value is kept.
                            if (!map.ContainsKey(DTO.Name00.Trim()))
                                map.Add(DTO.Name00.Trim(), DTO.Value0.Trim());
                        }
                    }
                }

            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                // The catch for ServiceException comes first, so only other exceptions reach this
                // check. When the message contains the index-out-of-range text, a dialog is shown
                // and the exception is still rethrown.
                if (e.Message.Contains("索引超出范围"))
                {
                    MessageBoxX.Show("应用服务请求连接失败，请联系信息科确认！", e.Message, "登陆", MessageBoxIconX.Info);
                }
                throw e;
            }


            return map;
        }


        /// <summary>
        /// 修改 系统配置参数
        /// </summary>
        public void updateSystemPatameters(string name00, string value0)
        {
            try
            {
                // Only the name and value are sent. The service call's return value is ignored.
                com.obvivio.his.model.dto.Xt_xtcs00DTO DTO = new com.obvivio.his.model.dto.Xt_xtcs00DTO();
                DTO.Name00 = name00;
                DTO.Value0 = value0;
                GetOutPutDataFromService.GetSelectObject("PT_BACK_XTCS00_00003", DTO);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public void addSystemPatameters(string name00, string value0, string flag, string fl0000, string bz0000, string syxt00)
        {
            try
            {
                // The DTO carries the name, value, flag, category and remark, and nothing else.
                com.obvivio.his.model.dto.Xt_xtcs00DTO DTO = new com.obvivio.his.model.dto.Xt_xtcs00DTO();
                DTO.Name00 = name00;
                DTO.Value0 = value0;
                DTO.Flag00 = flag;
                DTO.Fl0000 = fl0000;
                DTO.Bz0000 = bz0000;
                GetOutPutDataFromService.GetSelectObject("OE_BACK_XTCSSZ_00001", DTO);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 获取用户配置参数
        /// </summary>
        public Dictionary<string, string> GetSystemUserPatameters(string userId)
        {
            Dictionary<string, string> map = new Dictionary<string, string>();
            try
            {
                com.obvivio.his.model.emr.dto.Xt_yhcs00DTO DTO = new com.obvivio.his.model.emr.dto.Xt_yhcs00DTO();
                // int.Parse throws FormatException for non-numeric text and ArgumentNullException
                // for null, before any service call is made.
                DTO.Ygbh00 = int.Parse(userId);
                object o = GetOutPutDataFromService.GetSelectObject("OE_BACK_XTCSSZ_00001", DTO);
                if (o != null)
                {
                    foreach (com.obvivio.his.model.emr.dto.Xt_yhcs00DTO tempDTO in (ArrayList)o)
                    {
                        if (tempDTO.Name00 != null && tempDTO.Value0 != null)
                        {
                            // Dictionary.Add throws ArgumentException if two rows trim to the same
                            // name. That fails the whole call, unlike the ContainsKey guard in
                            // GetSystemPatameters.
                            map.Add(tempDTO.Name00.Trim(), tempDTO.Value0.Trim());
                        }
                    }
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }

            return map;
        }

        /// <summary>
        /// 获取用户配置参数
        /// </summary>
        public Dictionary<string, string> GetUserPatameters(int userId)
        {
            string sql = "";
            DataSet mYHCSxx = null;
            Dictionary<string, string> map = new Dictionary<string, string>();
            try
            {

                // The user id is an int, so the SQL filter is always a plain number.
                sql = "select NAME00,VALUE0 from XT_XTCS00 where YGBH00=" + userId;
                mYHCSxx = OracleDataAccess.ExecuteDataSet(sql);
                foreach (DataRow VYHCSxx in mYHCSxx.Tables[0].Rows)
                {
                    // NULL columns become empty strings through Convert.ToString. A repeated
                    // NAME00 after trimming makes Add throw.
                    map.Add(Convert.ToString(VYHCSxx["NAME00"]).Trim(), Convert.ToString(VYHCSxx["VALUE0"]).Trim());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return map;
        }
        public Dictionary<string, string> GetSystemUserModule(int userId)
        {
            string sql = "";
            DataSet mYHCSxx = null;
            Dictionary<string, string> map = new Dictionary<string, string>();
            try
            {
                // GROUP BY removes repeated pairs that come from the joins. In LIKE, the
                // underscore in '%ZS_V%' matches any single character, so "ZSxV" also qualifies.
                sql = " select MKNBMC,MKWBMC from XT_YHZB00 a,XT_ZBQX00 b,xt_xtmk00 c " +
                    " where a.zbdm00=b.zbdm00 and b.mkdm00=c.mkdm00 and mknbmc like '%ZS_V%' and c.XTDM00='V' and  a.YGBH00=" + 
                    userId + "   group by MKNBMC,MKWBMC ";
                mYHCSxx = OracleDataAccess.ExecuteDataSet(sql);
                foreach (DataRow VYHCSxx in mYHCSxx.Tables[0].Rows)
                {
                    // Two rows with the same MKNBMC but different MKWBMC both survive the GROUP
                    // BY. The second one then makes Add throw.
                    map.Add(Convert.ToString(VYHCSxx["MKNBMC"]).Trim(), Convert.ToString(VYHCSxx["MKWBMC"]).Trim());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return map;
        }

        public static void saveSrfParamList(string userId, string hzsrf0, string fzsrf0, string rtnrum, string iptdrt)
        {
            try
            {
                com.obvivio.his.model.emr.ext.Xt_yhcs00ExtDTO DTO = new com.obvivio.his.model.emr.ext.Xt_yhcs00ExtDTO();
                // The user id must parse as an int, or FormatException is thrown before any save.
                DTO.Ygbh00 = int.Parse(userId);
                DTO.Hzsrf0 = hzsrf0;
                DTO.Fzsrf0 = fzsrf0;
                DTO.Rtnrum = rtnrum;
                DTO.Iptdrt = iptdrt;
                GetOutPutDataFromService.GetSelectObject("OE_BACK_XTCSSZ_00003", DTO);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                throw e;
            }

        }

        public static void saveOtherParamers(string name0, string value0, string userId, string bz0000)
        {
            try
            {
                // Saves a single named user setting together with its remark, keyed by the
                // employee number parsed from userId.
                com.obvivio.his.model.emr.dto.Xt_yhcs00DTO DTO = new com.obvivio.his.model.emr.dto.Xt_yhcs00DTO();
                DTO.Ygbh00 = int.Parse(userId);
                DTO.Name00 = name0;
                DTO.Value0 = value0;
                DTO.Bz0000 = bz0000;
                GetOutPutDataFromService.GetSelectObject("OE_BACK_XTCSSZ_00002", DTO);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        public static string GetSEQNumber(string seqname)
        {
            try
            {
                Hashtable parames = new Hashtable();
                parames.Add("seqname", seqname);
                // The sequence name is sent in a Hashtable under "seqname", and the service is
                // expected to answer with "seqvalue" in BeanMap.
                OutPutData data = GetOutPutDataFromService.GetOutPutData("OE_BACK_BRGH00_00034", parames);

                if (data != null)
                {
                    Hashtable returnHash = data.BeanMap;
                    // If BeanMap has no "seqvalue" key, the Hashtable indexer returns null, and
                    // the cast gives a null result rather than "".
                    return (string)returnHash["seqvalue"];
                }
                // A null response returns an empty string, so callers should check for "" before
                // using the number.
                return "";
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

    }
}
