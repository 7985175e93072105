/*
 * Stores and reads a knowledge base of categories and entries along two paths: direct Oracle SQL
 * against ZS_ZSKFL0 (categories) and ZS_ZSK000 (entries) through OracleDataAccess, and service
 * calls by operation code through GetOutPutDataFromService using DTOs. Category codes form a
 * hierarchy in which each child code is its parent code plus a three-digit suffix, so LIKE prefix
 * patterns find children and descendants. Adding a category checks that the parent has no entries,
 * derives the next code, takes an id from a sequence and then inserts. Removing one first checks
 * that it has no descendants and no entries. Each method rethrows whatever exception it catches.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;

using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Sevicetransfer;

using Com.Obvivio.OutpatientEMR.Entity.Resident;

using Com.Obvivio.PubSystem.Common;

using com.obvivio.his.model.emr.dto;
using com.obvivio.his.model.emr.ext;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// Has no fields, so instances share no state; each call builds its own SQL text and parameter
    /// array.
    /// </summary>
    public class KnowledgeHandler
    {
        #region 门诊医生站使用的知识库管理业务逻辑

        #region 专科诊疗模板信息
        /// <summary>
        /// 根据医生编号和科室编号获取专科诊疗模板的分类列表
        /// </summary>
        /// <param name="doctorId">医生编号</param>
        /// <param name="deptId">科室编号</param>
        /// <returns>知识库分类列表</returns>
        public List<KnowledgeSortEntity> GetMedicalRecordTemplateSortList(int doctorId, int deptId)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            List<KnowledgeSortEntity> sortList = new List<KnowledgeSortEntity>();

            try
            {
                #region 构造Sql

                // One query covers three ownership cases joined by OR: MBGS00 '0' rows are limited
                // to the doctor, '1' rows to the department, and '2' rows to no one. The ids are
                // ints appended as text, so only digits enter the SQL.
                strSql.Append("select LBID00,LBBH00,LBMC00,LBGS00,YSBH00,KSBH00 from ZS_ZSKFL0");
                strSql.Append(" where (MBGS00='0' and YSBH00=").Append(doctorId).Append(")");
                strSql.Append(" or (MBGS00='1' and KSBH00=").Append(deptId).Append(")");
                strSql.Append(" or MBGS00='2'");
                strSql.Append(" order by LBGS00,MBLBBH");

                #endregion

                // Only the first table of the returned DataSet is read.
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());

                #region

                // An empty result yields an empty list, never null.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    KnowledgeSortEntity entity = new KnowledgeSortEntity();
                    entity.Id = Convert.ToInt32(dr["LBID00"]);
                    // Convert.ToString turns a DBNull text column into an empty string, but
                    // Convert.ToInt32 on a DBNull id column throws InvalidCastException.
                    entity.Code = Convert.ToString(dr["LBBH00"]).Trim();
                    entity.Name = Convert.ToString(dr["LBMC00"]).Trim();
                    entity.BelongTo = Convert.ToString(dr["LBGS00"]).Trim();
                    entity.DoctorId = Convert.ToInt32(dr["YSBH00"]);
                    entity.DeptId = Convert.ToInt32(dr["KSBH00"]);

                    sortList.Add(entity);
                }

                return sortList;

                #endregion
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
        #endregion

        #region 知识
        /// <summary>
        /// 获取分类包含的知识信息
        /// </summary>
        /// <param name="sortId"></param>
        /// <returns>知识分类集合</returns>
        public List<KnowledgeEntity> GetKnowledgeBySort(int sortId)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            List<KnowledgeEntity> knowledgeList = new List<KnowledgeEntity>();

            try
            {
                #region 构造Sql

                // Returns every entry in one category, including its binary content column ZSNR00.
                strSql.Append("select ID0000,MC0000,ZSNR00,LBID00 from ZS_ZSK000 ");
                strSql.Append(" where LBID00=").Append(sortId.ToString());

                #endregion

                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());

                #region

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    KnowledgeEntity entity = new KnowledgeEntity();
                    entity.Id0000 = Convert.ToInt32(dr["ID0000"]);
                    entity.Mc0000 = Convert.ToString(dr["MC0000"]).Trim();
                    entity.Lbid00 = Convert.ToInt32(dr["LBID00"]);
                    // A NULL blob stays null rather than becoming an empty array, so callers can
                    // tell "no content" apart from empty content.
                    if (dr["ZSNR00"] == DBNull.Value)
                    {
                        entity.Zsnr00 = null;
                    }
                    else
                    {
                        entity.Zsnr00 = (Byte[])dr["ZSNR00"];
                    }
                    knowledgeList.Add(entity);
                }

                return knowledgeList;

                #endregion
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 添加父类的知识分类信息
        /// </summary>
        /// <param name="parentSortCode">父类的代码</param>
        /// <param name="sort">分类信息</param>
        /// <returns>分类信息</returns>
        public KnowledgeSortEntity AddKnowledgeSort(string parentSortCode, KnowledgeSortEntity sort)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            // Single quotes are doubled so the code can be embedded in SQL string literals. A null
            // code appends nothing to the StringBuilder, and the generated child code is then the
            // suffix alone (for example "001").
            string safeParentSortCode = parentSortCode == null ? null : parentSortCode.Replace("'", "''");

            try
            {
                #region 判断是否有知识信息
                strSql.Append("select ID0000 from ZS_ZSK000");
                // The subquery takes the LBID00 of one category whose code equals the parent code.
                // rownum=1 limits it to a single row so the "=" comparison gets a single value.
                strSql.Append(" where LBID00=(select LBID00 from ZS_ZSKFL0");
                strSql.Append(" where LBBH00='").Append(safeParentSortCode).Append("' and rownum=1)");
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());

                // If the parent holds any entry, no child can be added, which keeps entry-holding
                // categories as leaves.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    throw new CustomedException("该分类已经有相应的知识库信息，不能再添加子分类！");
                }
                #endregion

                #region 自动生成唯一的编码
                string maxBh = "";
                string currBh = "";
                string newBh = "";

                strSql = new StringBuilder();
                strSql.Append("select max(LBBH00) as LBBH00 from ZS_ZSKFL0");
                // Each '_' matches exactly one character, so only direct children (parent code
                // plus three characters) are matched. With parent "001" and codes "001001" and
                // "001007", max returns "001007".
                strSql.Append(" where LBBH00 like '").Append(safeParentSortCode).Append("___'");
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());

                // An aggregate with no matching rows still returns one row holding NULL. That NULL
                // becomes "" through Convert.ToString, which selects the first-child branch below.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    maxBh = Convert.ToString(ds.Tables[0].Rows[0]["LBBH00"]).Trim();
                }

                if (maxBh == "")
                {
                    newBh = parentSortCode + "001"; //该分类下的第一个子类信息
                }
                else
                {
                    // Worked example: "001007" gives suffix "007", which becomes 8, then "8", is
                    // padded to "008", and the result is "001008". A non-numeric suffix makes
                    // Convert.ToInt32 throw FormatException. Padding only handles one- and
                    // two-digit values, so after 999 the suffix is four digits.
                    currBh = maxBh.Substring(maxBh.Length - 3, 3); //截取尾部三位，并自动加1
                    currBh = Convert.ToString(Convert.ToInt32(currBh) + 1);

                    if (currBh.Length == 1)
                    {
                        currBh = "00" + currBh;
                    }
                    else if (currBh.Length == 2)
                    {
                        currBh = "0" + currBh;
                    }

                    newBh = parentSortCode + currBh;
                }
                // The generated code is written into the caller's entity, which is also the return
                // value.
                sort.Code = newBh;

                #endregion

                #region 获取新的分类序号
                int sortId = 0;

                // The new id comes from the Oracle sequence before the insert and is stored on
                // sort so the caller receives it.
                sortId = CommonHandler.NextSequenceNumber("SQ_ZS_ZSKFL0_LBID00");
                sort.Id = sortId;

                #endregion

                #region 添加新的分类信息
                strSql = new StringBuilder();
                strSql.Append("insert into ZS_ZSKFL0");
                strSql.Append("(LBID00,LBBH00,LBMC00,LBGS00,YSBH00,KSBH00,CZY000)");
                strSql.Append(" values(");
                // All values are bound as parameters. OperatorId is stored in CZY000.
                strSql.Append(":SortId,:Code,:Name,:BelongTo,:DoctorId,:DeptId,:OperatorId)");

                DbParameter[] parameters =
                {
                    new OracleParameter(":SortId", sort.Id),
                    new OracleParameter(":Code", sort.Code),
                    new OracleParameter(":Name", sort.Name),
                    new OracleParameter(":BelongTo", sort.BelongTo),
                    new OracleParameter(":DoctorId", sort.DoctorId),
                    new OracleParameter(":DeptId", sort.DeptId),
                    new OracleParameter(":OperatorId", sort.OperatorId)
                };
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), parameters);

                #endregion
            }
            catch (Exception ee)
            {
                throw ee;
            }

            // Returns the same instance that was passed in, now carrying the generated Code and
            // Id.
            return sort;
        }

        /// <summary>
        /// 删除知识分类信息
        /// </summary>
        /// <param name="sortId">分类序号</param>
        /// <param name="sortCode">分类代码</param>
        /// <returns>成功执行的情况</returns>
        public bool RemoveKnowledgeSort(int sortId, string sortCode)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            bool returnFlag = false;

            try
            {
                #region 判断是否有子类，有则不能删除

                strSql.Append("select * from ZS_ZSKFL0");
                // The pattern is the code followed by "___%", which matches any code at least
                // three characters longer that starts with this code, so it finds all descendants
                // and not only direct children.
                strSql.Append(" where LBBH00 like '").Append(sortCode == null ? null : sortCode.Replace("'", "''")).Append("___%'");

                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    throw new CustomedException("该分类下有子分类，不能进行删除操作！");
                }
                #endregion

                #region 判断是否有知识信息，有则不能删除

                strSql = new StringBuilder();
                // This check uses sortId while the descendant check uses sortCode, so callers must
                // pass the id and code of the same category.
                strSql.Append("select ID0000 from ZS_ZSK000 where LBID00=").Append(sortId);

                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    throw new CustomedException("该分类下有知识库信息，不能进行删除操作！");
                }
                #endregion

                #region 删除当前分类信息
                strSql = new StringBuilder();
                // Deletes by id only, after both checks have passed.
                strSql.Append("delete from ZS_ZSKFL0 where LBID00=").Append(sortId);
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString());

                // The only normal return path sets true. A failure anywhere propagates as an
                // exception, so false is never returned.
                returnFlag = true;
                #endregion
            }
            catch (Exception ee)
            {
                throw ee;
            }

            return returnFlag;
        }

        /// <summary>
        /// 修改知识分类的名称
        /// </summary>
        /// <param name="sortId">知识分类编号</param>
        /// <param name="sortName">知识分类名称</param>
        public void ChangeKnowledgeSortName(int sortId, string sortName)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                // A null name is bound as DBNull.Value, so the column is set to NULL.
                strSql.Append("update ZS_ZSKFL0 set LBMC00=:LBMC00 where LBID00=:LBID00");
                DbParameter[] parameters =
                {
                    new OracleParameter(":LBMC00", (object)sortName ?? DBNull.Value),
                    new OracleParameter(":LBID00", sortId)
                };
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), parameters);
            }
            catch (Exception ee)
            {
                throw ee;
            }

        }

        /// <summary>
        /// 添加新知识信息
        /// </summary>
        /// <param name="sortId">知识分类编号</param>
        /// <param name="name">名称</param>
        /// <param name="content">文件流信息</param>
        /// <param name="mark">备注</param>
        public void AddKnowledge(int sortId, string name, byte[] content, string mark)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                #region 获取新的知识序号
                // The entry id comes from the sequence. This overload does not return it to the
                // caller.
                int knowledgeId = CommonHandler.NextSequenceNumber("SQ_ZS_ZSK000_ID0000");

                #endregion

                #region 保存新的知识信息
                strSql.Append("insert into ZS_ZSK000(ID0000,LBID00,MC0000,ZSNR00,BZ0000,PYSM00)");
                // PYSM00 is computed inside the database by SF_YJ_GETPYSM from the same name. The
                // SQL uses :MC0000 twice but the array binds it once, which depends on parameters
                // being bound by name.
                strSql.Append(" values(:ID0000,:LBID00,:MC0000,:ZSNR00,:BZ0000,SF_YJ_GETPYSM(:MC0000))");

                DbParameter[] parameters =
                {
                    new OracleParameter(":ID0000", knowledgeId),
                    new OracleParameter(":LBID00", sortId),
                    new OracleParameter(":MC0000", name),
                    new OracleParameter(":ZSNR00", content),
                    new OracleParameter(":BZ0000", mark)
                };
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), parameters);
                #endregion
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 修改原存在的知识信息
        /// </summary>
        /// <param name="id">知识分类编号</param>
        /// <param name="name">名称</param>
        /// <param name="content">文件流信息</param>
        /// <param name="mark">备注</param>
        public void ChangeKnowledge(int id, string name, byte[] content, string mark)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                // Replaces name, content and remark together and recomputes PYSM00 from the new
                // name. The id is matched against ID0000, the entry key, not a category id.
                strSql.Append("update ZS_ZSK000 set MC0000=:MC0000, ZSNR00=:ZSNR00, BZ0000=:BZ0000,PYSM00=SF_YJ_GETPYSM(:MC0000) where ID0000=:ID0000");

                DbParameter[] parameters =
                {
                    new OracleParameter(":MC0000", name),
                    new OracleParameter(":ZSNR00", content),
                    new OracleParameter(":BZ0000", mark),
                    new OracleParameter(":ID0000", id)
                };
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), parameters);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 添加新知识信息
        /// </summary>
        /// <param name="knowledgeEntity">知识分类实体类</param>
        public int AddKnowledge(KnowledgeEntity knowledgeEntity)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                // A null entity is rejected with a plain Exception before any file or database
                // work.
                if (knowledgeEntity == null)
                {
                    throw new Exception("未找到保存的数据");
                }
                // 添加附件信息开始
                FileStream fs = new FileStream(knowledgeEntity.KnowledgeFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // The content stored in ZSNR00 comes from the file at KnowledgeFileName, read
                // whole into memory, not from the entity's Zsnr00 field.
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);
                fs.Close();
                // 添加附件信息结束

                #region 获取新的知识序号
                int knowledgeId = CommonHandler.NextSequenceNumber("SQ_ZS_ZSK000_ID0000");

                #endregion

                #region 保存新的知识信息
                strSql.Append("insert into ZS_ZSK000(ID0000,LBID00,MC0000,ZSNR00,BZ0000,PYSM00)");
                strSql.Append(" values(:ID0000,:LBID00,:MC0000,:ZSNR00,:BZ0000,SF_YJ_GETPYSM(:MC0000))");

                DbParameter[] parameters =
                {
                    new OracleParameter(":ID0000", knowledgeId),
                    new OracleParameter(":LBID00", knowledgeEntity.Lbid00),
                    new OracleParameter(":MC0000", knowledgeEntity.Mc0000),
                    new OracleParameter(":ZSNR00", buffer),
                    new OracleParameter(":BZ0000", knowledgeEntity.Bz0000)
                };
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), parameters);
                // Returns the sequence id so the caller can refer to the new entry.
                return knowledgeId;
                #endregion
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 修改原存在的知识信息
        /// </summary>
        /// <param name="knowledgeEntity">知识分类实体类</param>
        public void ChangeKnowledge(KnowledgeEntity knowledgeEntity)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                if (knowledgeEntity == null)
                {
                    throw new Exception("未找到保存的数据");
                }

                // 添加附件信息开始
                FileStream fs = new FileStream(knowledgeEntity.KnowledgeFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                // As in the add overload, the stored content is the file's bytes, sized by the
                // file length.
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, buffer.Length);
                fs.Close();
                // 添加附件信息结束

                strSql.Append("update ZS_ZSK000 set MC0000=:MC0000, ZSNR00=:ZSNR00, BZ0000=:BZ0000,PYSM00=SF_YJ_GETPYSM(:MC0000) where ID0000=:ID0000");

                DbParameter[] parameters =
                {
                    new OracleParameter(":MC0000", knowledgeEntity.Mc0000),
                    new OracleParameter(":ZSNR00", buffer),
                    new OracleParameter(":BZ0000", knowledgeEntity.Bz0000),
                    new OracleParameter(":ID0000", knowledgeEntity.Id0000)
                };
                // Rows are matched on Id0000. The entity's category id is not written by this
                // update.
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), parameters);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 删除知识信息
        /// </summary>
        /// <param name="id">知识分类编号</param>
        public void DeleteKnowledge(int id)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                // id is compared with ID0000, so this removes a single entry, not a category.
                strSql.Append("delete from ZS_ZSK000 where ID0000=:ID0000");
                DbParameter[] parameters =
                {
                    new OracleParameter(":ID0000", id)
                };
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), parameters);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
        #endregion


        #endregion

        #region 知识库信息维护

        /// <summary>
        /// 获取知识库类别
        /// </summary>
        /// <returns></returns>
        public ArrayList GetZskLbList()
        {
            try
            {
                Ys_zsklb0DTO dto = new Ys_zsklb0DTO();
                // The operation code selects the service operation. An empty DTO passes no filter
                // values.
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZSKWH000_00001", dto);
                // A null service result becomes an empty list, so callers never receive null.
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取知识分类列表
        /// </summary>
        /// <param name="lbbh00"></param>
        /// <param name="lbgs00"></param>
        /// <returns></returns>
        public ArrayList GetCategoryList(string lbbh00, string lbgs00, int? ysbh00, string dzblbh, int? zsklb0, string sfgml0)
        {
            try
            {
                Ys_zskfl0DTO dto = new Ys_zskfl0DTO();
                dto.Lbbh00 = lbbh00;
                dto.Lbgs00 = lbgs00;
                // The doctor filter is set only when lbgs00 is "0". For example, lbgs00 "1" with
                // ysbh00 42 leaves Ysbh00 unset.
                if (lbgs00 == "0") dto.Ysbh00 = ysbh00;

                dto.Dzblbh = dzblbh;
                dto.Zsklb0 = zsklb0;
                dto.Sfgml0 = sfgml0;

                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZSKWH000_00002", dto);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 保存分类
        /// </summary>
        /// <param name="dto"></param>
        public Ys_zskfl0DTO SaveCategory(Ys_zskfl0DTO dto)
        {
            try
            {
                // The save is sent through the select call, and the returned object is cast back
                // to the DTO. The method returns null when the service returns nothing.
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZSKWH000_00004", dto);
                if (obj != null)
                {
                    return (Ys_zskfl0DTO)obj;
                }
                return null;
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除分类
        /// </summary>
        /// <param name="list"></param>
        public void DeleteCategory(ArrayList list)
        {
            try
            {
                Hashtable table = new Hashtable();
                // The list is keyed by the runtime type name of its first element, and only that
                // element's type is checked. An empty list makes the ArrayList indexer throw
                // ArgumentOutOfRangeException.
                table.Add(list[0].GetType().Name, list);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_ZSKWH000_00003", table);

            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the entries of a category through operation 00005. The type value is passed
        /// through unchanged.
        /// </summary>
        public ArrayList GetKnowledgeList(int? lbid00, int type)
        {
            try
            {
                Ys_zsk000ExtDTO dto = new Ys_zsk000ExtDTO();
                ((Ys_zsk000DTO)dto).Lbid00 = lbid00;
                dto.Type = type;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZSKWH000_00005", dto);
                if (obj != null)
                {
                    return (ArrayList)obj;
                }
                return new ArrayList();
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses the same operation 00005 as the list call but filters by entry id and takes the
        /// first element. An empty result list throws on the indexer, and an element of another
        /// type yields null through "as".
        /// </summary>
        public Ys_zsk000ExtDTO GetKnowledgeDto(long? id0000, int type)
        {
            try
            {
                Ys_zsk000ExtDTO dto = new Ys_zsk000ExtDTO();
                ((Ys_zsk000DTO)dto).Id0000 = id0000;
                dto.Type = type;
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZSKWH000_00005", dto);
                if (obj != null)
                {
                    return ((ArrayList)obj)[0] as Ys_zsk000ExtDTO;
                }
                return null;
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves an entry through operation 00007 and returns the DTO the service sends back, or
        /// null.
        /// </summary>
        public Ys_zsk000ExtDTO SaveKnowledge(Ys_zsk000ExtDTO dto)
        {
            try
            {
                object obj = GetOutPutDataFromService.GetSelectObject("OE_BACK_ZSKWH000_00007", dto);
                if (obj != null)
                {
                    return (Ys_zsk000ExtDTO)obj;
                }
                return null;
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same pattern as DeleteCategory, with the same non-empty list requirement,
        /// but uses operation 00006.
        /// </summary>
        public void DeleteKnowledge(ArrayList list)
        {
            try
            {
                Hashtable table = new Hashtable();
                table.Add(list[0].GetType().Name, list);
                GetOutPutDataFromService.GetOutPutData("OE_BACK_ZSKWH000_00006", table);
            }
            catch (ServiceException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
