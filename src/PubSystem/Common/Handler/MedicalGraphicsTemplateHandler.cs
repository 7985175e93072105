/*
 * Reads and writes graphic doctor templates and the category tree that holds them, in two Oracle
 * tables joined on LBID00: SD_ZS.ZS_SLTFL0 for categories and SD_ZS.ZS_SLTMB0 for templates.
 * LBGS00 sets each category's scope: '0' ties it to a doctor through YSBH00, '1' ties it to a
 * department through KSBH00, and '2' makes it shared. Category codes nest by prefix, and each
 * child adds five digits, so parent and child lookups use LIKE patterns on LBBH00. Each method
 * builds SQL, runs it through OracleDataAccess and maps rows onto the entity classes. New keys
 * come from database sequences through CommonHandler before insert.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OracleClient;
using System.Data;
using System.Text;

using Com.Obvivio.OutpatientEMR.Entity.Resident;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.PubSystem.Common.Exceptions;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// 医师模板（图形）管理
    /// </summary>
    public class MedicalGraphicsTemplateHandler
    {

        /// <summary>
        ///  根据医师Id及科室Id 获取医师、科室及医务处公共的 医师模板（图形）分类信息
        /// </summary>
        /// <param name="doctorId">医师Id</param>
        /// <param name="deptId">科室Id</param>
        /// <returns>医师模板（图形）分类集合</returns>
        public List<MedicalGraphicsTemplateSortEntity> GetMedicalGraphicsTemplateSortList(int doctorId, int deptId)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            List<MedicalGraphicsTemplateSortEntity> sortist = new List<MedicalGraphicsTemplateSortEntity>();
            try
            {
                // One query fetches all three scopes at once: the doctor's own categories, the
                // department's and the shared ones. A '0' row for another doctor or a '1' row for
                // another department is left out.
                strSql.Append("select LBID00,LBBH00,LBMC00,LBGS00,YSBH00,KSBH00 from");
                strSql.Append(" SD_ZS.ZS_SLTFL0");
                strSql.Append(" where (LBGS00='0' and YSBH00=" + doctorId + ")");
                strSql.Append(" or (LBGS00='1' and KSBH00=" + deptId + ")");
                strSql.Append(" or LBGS00='2'");
                // Sorting by LBGS00 and then LBBH00 puts doctor, department and shared categories
                // in that order. Within a scope a parent comes before its children, because a
                // child code extends the parent code: 00003 sorts before 0000300001.
                strSql.Append(" order by LBGS00,LBBH00");
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                MedicalGraphicsTemplateSortEntity msrSort;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    msrSort = new MedicalGraphicsTemplateSortEntity();
                    msrSort.Id = Convert.ToInt32(row["LBID00"]);
                    msrSort.Code = Convert.ToString(row["LBBH00"]).Trim();
                    msrSort.Name = Convert.ToString(row["LBMC00"]).Trim();
                    msrSort.BelongTo = Convert.ToString(row["LBGS00"]).Trim();
                    // Convert.ToInt32 throws on a NULL column, so every row needs both YSBH00 and
                    // KSBH00 set, even in scopes that do not use them. Convert.ToString turns NULL
                    // text into an empty string instead.
                    msrSort.DoctorId = Convert.ToInt32(row["YSBH00"]);
                    msrSort.DeptId = Convert.ToInt32(row["KSBH00"]);
                    sortist.Add(msrSort);
                }
                return sortist;
            }
            catch (Exception ex)
            {
                    throw ex;
            }
        }
        /// <summary>
        /// 根据父节点Code新增医师模板（图形）子分类
        /// </summary>
        /// <param name="parentSortCode">父节点</param>
        /// <param name="sort">新增分类</param>
        /// <returns>医师模版（图形）的分类</returns>
        public MedicalGraphicsTemplateSortEntity AddMedicalGraphicsTemplateSort(string parentSortCode, MedicalGraphicsTemplateSortEntity sort)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            try
            {
                 //判断父节点是否有保存医师模板信息
                strSql.Append("select ID0000 from");
                // The subquery finds the parent category by code within the new category's scope
                // and keeps one match with rownum=1. If that parent already holds any template
                // row, a CustomedException refuses the child, so templates stay on leaf
                // categories.
                strSql.Append(" SD_ZS.ZS_SLTMB0 ");
                strSql.Append(" where LBID00=(select LBID00 from");
                strSql.Append(" SD_ZS.ZS_SLTFL0");
                strSql.Append(" where LBBH00='" + EscapeSqlLiteral(parentSortCode) + "'");
                // The scope filter comes from the new category's BelongTo and is built the same
                // way in the next query and in RemoveMedicalGraphicsTemplateSort. For a BelongTo
                // other than '0', '1' or '2' no owner condition is added, and codes are matched
                // across all scopes.
                if (sort.BelongTo == "0")
                {
                    strSql.Append(" and LBGS00='0' and YSBH00=" + sort.DoctorId);
                }
                else if (sort.BelongTo == "1")
                {
                    strSql.Append(" and LBGS00='1' and KSBH00=" + sort.DeptId);
                }
                else if (sort.BelongTo == "2")
                {
                    strSql.Append(" and LBGS00='2'");
                }
                strSql.Append(" and rownum=1)");
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    throw new CustomedException("该分类已经有相应的模板信息，不能再添加子分类！");
                }

                string strLastChildCode = "";
                string subLastChildCode = "";
                string sortCode = "";

                //查看父节点下是否有子分类
                strSql = new StringBuilder();
                // An aggregate without GROUP BY returns exactly one row even when nothing matches.
                // Its LBBH00 is then NULL, which Convert.ToString turns into an empty string, so
                // the empty-code branch below covers a parent with no children yet.
                strSql.Append("select max(LBBH00) as LBBH00 from");
                strSql.Append(" SD_ZS.ZS_SLTFL0");
                // Five underscores match exactly five characters after the parent code, so only
                // direct children are counted, not deeper descendants.
                strSql.Append(" where LBBH00 like '" + EscapeSqlLiteral(parentSortCode) + "_____'");
                if (sort.BelongTo == "0")
                {
                    strSql.Append(" and LBGS00='0' and YSBH00=" + sort.DoctorId);
                }
                else if (sort.BelongTo == "1")
                {
                    strSql.Append(" and LBGS00='1' and KSBH00=" + sort.DeptId);
                }
                else if (sort.BelongTo == "2")
                {
                    strSql.Append(" and LBGS00='2'");
                }
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    strLastChildCode = Convert.ToString(ds.Tables[0].Rows[0]["LBBH00"]).Trim();
                }

                // First child of a parent: for parent code 00003 the new code is 0000300001.
                if (strLastChildCode == "")
                {
                    sortCode = parentSortCode + "00001";
                }
                else
                {
                    // The last five characters are the sibling number. For example, max child
                    // 0000300012 gives 00012, which becomes 12 + 1 = 13. The string 13 has length
                    // 2, so it is padded to 00013, and the new code is 0000300013.
                    subLastChildCode = strLastChildCode.Substring(strLastChildCode.Length - 5, 5);
                    subLastChildCode = Convert.ToString(Convert.ToInt32(subLastChildCode) + 1);
                    // Padding restores the five-digit width that the Substring above and the LIKE
                    // pattern rely on. A five-digit result needs no padding.
                    if (subLastChildCode.Length == 1)
                    {
                        subLastChildCode = "0000" + subLastChildCode;
                    }
                    else if (subLastChildCode.Length == 2)
                    {
                        subLastChildCode = "000" + subLastChildCode;
                    }
                    else if (subLastChildCode.Length == 3)
                    {
                        subLastChildCode = "00" + subLastChildCode;
                    }
                    else if (subLastChildCode.Length == 4)
                    {
                        subLastChildCode = "0" + subLastChildCode;
                    }
                    sortCode = parentSortCode + subLastChildCode;
                }
                // The computed code and, below, the sequence id are written back onto the caller's
                // object, and that same object is returned.
                sort.Code = sortCode;

                //获取序列
                int sortId = 0;
                // The key is drawn from the sequence before the insert, so sort.Id is known
                // without reading the row back.
                sortId = CommonHandler.NextSequenceNumber("SQ_ZS_SLTFL0_LBID00");
                sort.Id = sortId;
                //插入医师模板（图形）分类信息
                strSql = new StringBuilder();
                strSql.Append("insert into");
                strSql.Append(" SD_ZS.ZS_SLTFL0");
                strSql.Append("(LBID00,LBBH00,LBMC00,LBGS00,YSBH00,KSBH00,CJRQ00,CJSJ00,CZY000)");
                // Values are passed as bound parameters. Creation date, time and operator are
                // taken from the entity's OperateDate, OperateTime and OperatorId.
                strSql.Append(" values(:SortId,:Code,:Name,:BelongTo,:DoctorId,:DeptId,:CreateDate,:CreateTime,:OperatorId)");
                DbParameter[] parameters = new DbParameter[] 
                { 
                    new OracleParameter(":SortId",sort.Id),
                    new OracleParameter(":Code",sort.Code),
                    new OracleParameter(":Name",sort.Name),
                    new OracleParameter(":BelongTo",sort.BelongTo),
                    new OracleParameter(":DoctorId", sort.DoctorId),
                    new OracleParameter(":DeptId",sort.DeptId),
                    new OracleParameter(":CreateDate",sort.OperateDate),
                    new OracleParameter(":CreateTime", sort.OperateTime),
                    new OracleParameter(":OperatorId", sort.OperatorId)
                };
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return sort;
        }
        /// <summary>
        /// 根据分类Code及分类Id删除医师模板（图形）分类
        /// </summary>
        /// <param name="sortId">删除分类Id</param>
        /// <param name="sortCode">删除分类Code</param>
        /// <param name="sort">删除分类</param>
        /// <returns>据实际情况删除分类信息</returns>
        public bool RemoveMedicalGraphicsTemplateSort(int sortId, string sortCode, MedicalGraphicsTemplateSortEntity sort)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            try
            {
                //判断是否有子分类
                strSql.Append("select LBBH00 from");
                strSql.Append(" SD_ZS.ZS_SLTFL0 ");
                // The pattern ___% matches every code that starts with sortCode and has at least
                // three more characters. Direct children and deeper descendants in the same scope
                // therefore both block the delete.
                strSql.Append(" where LBBH00 like '" + EscapeSqlLiteral(sortCode) + "___%'");
                if (sort.BelongTo == "0")
                {
                    strSql.Append(" and LBGS00='0' and YSBH00=" + sort.DoctorId);
                }
                else if (sort.BelongTo == "1")
                {
                    strSql.Append(" and LBGS00='1' and KSBH00=" + sort.DeptId);
                }
                else if (sort.BelongTo == "2")
                {
                    strSql.Append(" and LBGS00='2'");
                }
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                // False leaves the category in place. The same false comes back when templates
                // exist or when any step throws, so the result alone does not tell these cases
                // apart.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return false;
                }
                //判断该分类下是否有医师模板（图形）的模板信息
                strSql = new StringBuilder();
                // The template check looks only at LBID00 and applies no scope filter.
                strSql.Append("select LBID00 from SD_ZS.ZS_SLTMB0 ");
                strSql.Append(" where  LBID00="+sortId);
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                if (ds.Tables[0].Rows.Count > 0)
                {
                    return false;
                }
                //删除医师模板（图形）分类
                strSql = new StringBuilder();
                // The delete repeats the scope filter. If the given scope does not match the
                // stored row, nothing is removed, and the method still returns true.
                strSql.Append("delete from SD_ZS.ZS_SLTFL0");
                strSql.Append(" where LBID00=" + sortId);
                if (sort.BelongTo == "0")
                {
                    strSql.Append(" and LBGS00='0' and YSBH00=" + sort.DoctorId);
                }
                else if (sort.BelongTo == "1")
                {
                    strSql.Append(" and LBGS00='1' and KSBH00=" + sort.DeptId);
                }
                else if (sort.BelongTo == "2")
                {
                    strSql.Append(" and LBGS00='2'");
                }
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString());
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 修改医师模板（图形）分类名称（根据该分类Id）
        /// </summary>
        /// <param name="sortId">修改的分类Id</param>
        /// <param name="sortName">修改分类名称</param>
        public void ChangeMedicalGraphicsTemplateSortName(int sortId, string sortName)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                //修改模板分类名称
                strSql.Append("update SD_ZS.ZS_SLTFL0");
                // Only LBID00 selects the row, with no scope check. The new name is embedded as a
                // quoted literal after EscapeSqlLiteral.
                strSql.Append(" set LBMC00='" + EscapeSqlLiteral(sortName) + "' where LBID00=" + sortId);
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取该门诊医师对应的医师模板(图形)
        /// </summary>
        /// <param name="userId">医师id</param>
        public List<MedicalGraphicsTemplateEntity> GetMedicalGraphicsTemplateListByUser(int userId)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            List<MedicalGraphicsTemplateEntity> templateList = new List<MedicalGraphicsTemplateEntity>();
            try
            {
                //查看该门诊医师自己的模板信息
                strSql.Append("select ID0000,a.LBID00,MC0000,BZ0000,TPNR00 from SD_ZS.ZS_SLTMB0 a ,SD_ZS.ZS_SLTFL0 b");
                // The join keeps only templates whose category has LBGS00 '0' and belongs to this
                // doctor. Templates in department or shared categories come from the two sibling
                // methods below.
                strSql.Append(" where a.LBID00=b.LBID00 and LBGS00='0' and YSBH00=" + userId);
                // Highest ID0000 comes first.
                strSql.Append(" order by ID0000 desc ");
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                MedicalGraphicsTemplateEntity templateMsg;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    templateMsg = new MedicalGraphicsTemplateEntity();
                    templateMsg.Id = Convert.ToInt32(row["ID0000"]);
                    templateMsg.Name = Convert.ToString(row["MC0000"]).Trim();
                    templateMsg.SortId = Convert.ToInt32(row["LBID00"]);
                    templateMsg.Remarks = Convert.ToString(row["BZ0000"]).Trim();
                    // The direct cast needs TPNR00 to hold data. A NULL arrives as DBNull, the
                    // cast throws InvalidCastException, and the catch rethrows it.
                    templateMsg.Content = (byte[])row["TPNR00"];
                    templateList.Add(templateMsg);
                }
                return templateList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据该门诊医师所在科室Id，获取科室公用的医师模板(图形)
        /// </summary>
        /// <param name="deptId">门诊医师所在科室Id</param>
        public List<MedicalGraphicsTemplateEntity> GetMedicalGraphicsTemplateListByDept(int deptId)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            List<MedicalGraphicsTemplateEntity> templateList = new List<MedicalGraphicsTemplateEntity>();
            try
            {
                //查看该门诊医师科室公用的模板信息
                strSql.Append("select ID0000,a.LBID00,MC0000,BZ0000,TPNR00 from SD_ZS.ZS_SLTMB0 a ,SD_ZS.ZS_SLTFL0 b");
                // Same mapping as the per-doctor query, but limited to LBGS00 '1' categories of
                // the given department.
                strSql.Append(" where a.LBID00=b.LBID00 and LBGS00='1' and KSBH00=" +deptId);
                strSql.Append(" order by ID0000 desc ");
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                MedicalGraphicsTemplateEntity templateMsg;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    templateMsg = new MedicalGraphicsTemplateEntity();
                    templateMsg.Id = Convert.ToInt32(row["ID0000"]);
                    templateMsg.Name = Convert.ToString(row["MC0000"]).Trim();
                    templateMsg.SortId = Convert.ToInt32(row["LBID00"]);
                    templateMsg.Remarks = Convert.ToString(row["BZ0000"]).Trim();
                    templateMsg.Content = (byte[])row["TPNR00"];
                    templateList.Add(templateMsg);
                }
                return templateList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取医务处公共的医师模板(图形)
        /// </summary>
        public List<MedicalGraphicsTemplateEntity> GetMedicalGraphicsTemplateListByHos()
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            List<MedicalGraphicsTemplateEntity> templateList = new List<MedicalGraphicsTemplateEntity>();
            try
            {
                //查看医务处公共的模板信息
                strSql.Append("select ID0000,a.LBID00,MC0000,BZ0000,TPNR00 from SD_ZS.ZS_SLTMB0 a ,SD_ZS.ZS_SLTFL0 b");
                // Only shared categories with LBGS00 '2'; no owner column is checked.
                strSql.Append(" where a.LBID00=b.LBID00 and LBGS00='2' ");
                strSql.Append(" order by ID0000 desc ");
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                MedicalGraphicsTemplateEntity templateMsg;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    templateMsg = new MedicalGraphicsTemplateEntity();
                    templateMsg.Id = Convert.ToInt32(row["ID0000"]);
                    templateMsg.Name = Convert.ToString(row["MC0000"]).Trim();
                    templateMsg.SortId = Convert.ToInt32(row["LBID00"]);
                    templateMsg.Remarks = Convert.ToString(row["BZ0000"]).Trim();
                    templateMsg.Content = (byte[])row["TPNR00"];
                    templateList.Add(templateMsg);
                }
                return templateList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据分类id获取医师模板(图形)
        /// </summary>
        /// <param name="sortId">分类id</param>
        public List<MedicalGraphicsTemplateEntity> GetMedicalGraphicsTemplateListAllBySort(int sortId)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            List<MedicalGraphicsTemplateEntity> templateList = new List<MedicalGraphicsTemplateEntity>();
            try
            {
                //查看医师模板（图形）信息
                strSql.Append("select ID0000,LBID00,MC0000,BZ0000,TPNR00 from SD_ZS.ZS_SLTMB0");
                strSql.Append(" where LBID00=" + sortId);
                strSql.Append(" order by ID0000  ");
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                MedicalGraphicsTemplateEntity templateMsg;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    templateMsg = new MedicalGraphicsTemplateEntity();
                    templateMsg.Id = Convert.ToInt32(row["ID0000"]);
                    templateMsg.Name = Convert.ToString(row["MC0000"]).Trim();
                    templateMsg.SortId = Convert.ToInt32(row["LBID00"]);
                    templateMsg.Remarks = Convert.ToString(row["BZ0000"]).Trim();
                    templateMsg.Content = (byte[])row["TPNR00"];
                    templateList.Add(templateMsg);
                }
                return templateList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据Id获取医师模板(图形)
        /// </summary>
        /// <param name="templateId">医师模板(图形)Id</param>
        public MedicalGraphicsTemplateEntity GetMedicalGraphicsTemplate(int templateId)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            MedicalGraphicsTemplateEntity templateMsg = new MedicalGraphicsTemplateEntity();
            try
            {
                //查看医师模板（图形）信息
                strSql.Append("select ID0000,LBID00,MC0000,BZ0000,TPNR00 from SD_ZS.ZS_SLTMB0");
                strSql.Append(" where ID0000=" + templateId);
                ds = OracleDataAccess.ExecuteDataSet(strSql.ToString());
                // When no row matches, the freshly created entity is returned with whatever values
                // a new instance holds, never null. Callers detect a miss from those fields.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    templateMsg.Id = Convert.ToInt32(row["ID0000"]);
                    templateMsg.Name = Convert.ToString(row["MC0000"]).Trim();
                    templateMsg.SortId = Convert.ToInt32(row["LBID00"]);
                    templateMsg.Remarks = Convert.ToString(row["BZ0000"]).Trim();
                    templateMsg.Content = (byte[])row["TPNR00"];
                }
                return templateMsg;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加医师模板(图形)
        /// </summary>
        /// <param name="template">医师模板(图形)</param>
        public int AddMedicalGraphicsTemplate(MedicalGraphicsTemplateEntity template)
        {
            StringBuilder strSql = new StringBuilder();
            DataSet ds = null;
            try
            {
                int templateId = 0;
                //获取序列
                templateId = CommonHandler.NextSequenceNumber("SQ_ZS_SLTMB0_ID0000");
                //插入医师模板（图形）数据
                strSql.Append("insert into SD_ZS.ZS_SLTMB0 ");
                strSql.Append("(ID0000,LBID00,MC0000,BZ0000,PYSM00,WBSM00,TPNR00)");
                // The template name is bound three times: into MC0000, and as the argument to the
                // database functions sf_yj_getpysm and sf_yj_getwbsm, whose results fill PYSM00
                // and WBSM00.
                strSql.Append(" values(:Mbbh00,:SortId,:Name,:Remarks,sf_yj_getpysm(:PYSM00),sf_yj_getwbsm(:WBSM00),:TPNR00)");
                DbParameter[] parameters = new DbParameter[]
                { 
                    new OracleParameter(":Mbbh00",templateId),
                    new OracleParameter(":SortId",template.SortId),                    
                    new OracleParameter(":Name",template.Name),
                    new OracleParameter(":Remarks",template.Remarks),
                    new OracleParameter(":PYSM00",template.Name),
                    new OracleParameter(":WBSM00",template.Name),
                    new OracleParameter(":TPNR00",template.Content)
                };
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), parameters);
                // The returned id is the sequence value written to ID0000, so the caller can fetch
                // or delete the new row by it.
                return templateId;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据id删除医师模板(图形)
        /// </summary>
        /// <param name="templateId">医师模板(图形)id</param>
        public void DeleteMedicalGraphicsTemplate(int templateId)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                //删除医师模板（图形）数据
                strSql.Append("delete SD_ZS.ZS_SLTMB0 ");
                // Deletes by ID0000 alone, with no category or owner condition.
                strSql.Append(" where ID0000="+templateId);
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改医师模板(图形)
        /// </summary>
        /// <param name="template">需要修改的医师模板(图形)</param>
        public void ChangeMedicalGraphicsTemplate(MedicalGraphicsTemplateEntity template)
        {
            StringBuilder strSql = new StringBuilder();
            try
            {
                strSql.Append("update SD_ZS.ZS_SLTMB0 ");
                // Every column is rewritten from the entity, including TPNR00, so the caller must
                // supply the full content and not only the changed fields. PYSM00 and WBSM00 are
                // recomputed from the new name by the same database functions used on insert.
                strSql.Append(" set MC0000=:TemplateName,BZ0000=:Remarks,PYSM00=sf_yj_getpysm(:PYSM00),WBSM00=sf_yj_getwbsm(:WBSM00),TPNR00=:TPNR00 where ID0000=:Mbbh00");
                // Parameters are matched by name, so their order in this array need not follow
                // their order in the SQL text.
                DbParameter[] parameters = new DbParameter[]
                { 
                    new OracleParameter(":Mbbh00",template.Id),
                    new OracleParameter(":TemplateName",template.Name),                    
                    new OracleParameter(":Remarks",template.Remarks),
                    new OracleParameter(":TPNR00",template.Content),
                    new OracleParameter(":PYSM00",template.Name),
                    new OracleParameter(":WBSM00",template.Name)
                };
                OracleDataAccess.ExecuteNoneQuery(strSql.ToString(), parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            // Null is returned as null. Otherwise each ' becomes '', so the value stays a single
            // SQL string literal: a'b becomes a''b.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
