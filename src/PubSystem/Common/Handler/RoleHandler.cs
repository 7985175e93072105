/*
 * Reads and maintains roles, their module rights, the roles assigned to users and users'
 * department rights in an Oracle database. It does this through static OracleDataAccess calls with
 * bound parameters. Roles are stored in XT_XTZB00, role rights in XT_ZBQX00, memberships in
 * XT_YHZB00 and department rights in XT_YHBMQX, and the reads join BM_YGBM00 and BM_BMBM00 for
 * user and department details. Each method maps result rows to OutpatientEMR.Entity.Common
 * entities and rethrows any exception. Several reads run one more query per row, and no method
 * here opens a transaction of its own.
 */
using System;
using System.Collections.Generic;
using Com.Obvivio.PubSystem.Common.Data;
using System.Data.OracleClient;
using System.Data;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using Com.Obvivio.PubSystem.Common.Util;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// 处理角色的处理类
    /// </summary>
    public class RoleHandler
    {
        /// <summary>
        /// 获取角色列表
        /// </summary>
        /// <returns>角色列表</returns>
        public List<OutpatientEMR.Entity.Common.RoleEntity> GetRoleList()
        {
            string sql = "";
            DataSet dsRoleList = null;
            DataSet dsRoleRightList = null;
            List<OutpatientEMR.Entity.Common.RoleEntity> roleList = null;
            try
            {
                // 查询角色列表
                sql = "select ZBDM00,ZBMC00,ZBJB00 from XT_XTZB00";
                // Loads every role in the table. Each role then costs one more query for its
                // rights, so n roles take n + 1 round trips. An empty table yields an empty list,
                // not null.
                dsRoleList = OracleDataAccess.ExecuteDataSet(sql);
                roleList = new List<OutpatientEMR.Entity.Common.RoleEntity>();
                foreach (DataRow dr in dsRoleList.Tables[0].Rows)
                {
                    OutpatientEMR.Entity.Common.RoleEntity role = new OutpatientEMR.Entity.Common.RoleEntity();
                    role.RoleId = Convert.ToString(dr["ZBDM00"]);
                    role.RoleName = Convert.ToString(dr["ZBMC00"]).Trim();
                    role.LevelCode = Convert.ToString(dr["ZBJB00"]).Trim();
                    roleList.Add(role);

                    // 查询角色权限
                    sql = "select a.ZBDM00,a.MKDM00,a.XTDM00 from XT_ZBQX00 a,XT_CDBM00 b where a.ZBDM00=:RoleId and a.MKDM00=b.MKDM00 and b.XTDM00=:SysCode";
                    // Rights are joined through XT_CDBM00 and kept only for modules whose XTDM00
                    // equals AllSystemCode.SYS_Code, so RightList here leaves out other
                    // subsystems, unlike GetRoleRightList. RoleId is bound as a four-character
                    // Char, matching the padded codes made by AddRole.
                    OracleParameter[] paras = new OracleParameter[2];
                    paras[0] = new OracleParameter(":RoleId", OracleType.Char, 4);
                    paras[0].Value = role.RoleId;
                    paras[1] = new OracleParameter(":SysCode", AllSystemCode.SYS_Code);
                    dsRoleRightList = OracleDataAccess.ExecuteDataSet(sql, paras);
                    role.RightList = new List<OutpatientEMR.Entity.Common.RoleRightEntity>();
                    foreach (DataRow drr in dsRoleRightList.Tables[0].Rows)
                    {
                        OutpatientEMR.Entity.Common.RoleRightEntity roleRight = new OutpatientEMR.Entity.Common.RoleRightEntity();
                        roleRight.RoleId = Convert.ToString(drr["ZBDM00"]);
                        roleRight.PlugInId = Convert.ToString(drr["MKDM00"]);
                        roleRight.SubSystemId = Convert.ToString(drr["XTDM00"]);
                        role.RightList.Add(roleRight);
                    }
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return roleList;
        }

        /// <summary>
        /// 加入角色
        /// </summary>
        /// <param name="roleName">角色名称</param>
        /// <returns>角色信息</returns>
        public OutpatientEMR.Entity.Common.RoleEntity AddRole(string roleName)
        {
            string sql = "";
            int intRoleId = 0;
            string strRoleId = "";
            int intRoleLevel = 0;
            string strRoleLevel = "";
            OutpatientEMR.Entity.Common.RoleEntity role = new OutpatientEMR.Entity.Common.RoleEntity();
            try
            {
                // The code and the level come from two separate sequences. Both advance even if
                // the insert below fails.
                intRoleId = CommonHandler.NextSequenceNumber("SQ_XT_XTZB00_ZBDM00");
                intRoleLevel = CommonHandler.NextSequenceNumber("SQ_XT_XTZB00_ZBJB00");
                strRoleId = Convert.ToString(intRoleId);
                strRoleLevel = Convert.ToString(intRoleLevel);
                // Left-pads to four digits, so 7 becomes "0007" and 123 becomes "0123". A value of
                // 10000 or more makes the Substring length negative, which throws
                // ArgumentOutOfRangeException before anything is inserted.
                strRoleId = "0000".Substring(0, 4 - strRoleId.Length) + strRoleId;
                strRoleLevel = "0000".Substring(0, 4 - strRoleLevel.Length) + strRoleLevel;
                sql = "insert into XT_XTZB00(ZBDM00,ZBMC00,ZBJB00) values(:RoleId,:RoleName,:RoleLevel)";
                OracleParameter[] paras = new OracleParameter[3];
                paras[0] = new OracleParameter(":RoleId", strRoleId);
                paras[1] = new OracleParameter(":RoleName", roleName);
                paras[2] = new OracleParameter(":RoleLevel", strRoleLevel);
                OracleDataAccess.ExecuteNoneQuery(sql, paras);
            }
            catch (Exception err)
            {
                throw err;
            }
            // The entity is filled only after the insert returns. On failure the exception escapes
            // and no role is returned.
            role.RoleId = strRoleId;
            role.RoleName = roleName;
            role.LevelCode = strRoleLevel;
            return role;
        }

        /// <summary>
        /// 修改角色
        /// </summary>
        /// <param name="roleId">角色ID</param>
        /// <param name="roleName">角色名称</param>
        public void ChangeRole(string roleId, string roleName)
        {
            string sql = "";
            try
            {
                // 更新角色表
                sql = "update XT_XTZB00 set ZBMC00=:RoleName where ZBDM00=:RoleId";
                OracleParameter[] paras = new OracleParameter[2];
                // Binds the code as Char(4), as GetRoleList does. The affected row count is not
                // checked, so an unknown roleId goes unnoticed here.
                paras[0] = new OracleParameter(":RoleId", OracleType.Char, 4);
                paras[0].Value = roleId;
                paras[1] = new OracleParameter(":RoleName", roleName);
                OracleDataAccess.ExecuteNoneQuery(sql, paras);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 删除角色
        /// </summary>
        /// <param name="roleId"></param>
        public void RemoveRole(string roleId)
        {
            string sql = "";
            try
            {
                // 删除角色表
                sql = "delete from XT_XTZB00 where ZBDM00=:RoleId";
                OracleParameter[] paras = new OracleParameter[1];
                // This method itself deletes nothing from XT_ZBQX00 or XT_YHZB00; RemoveRoleRight
                // and RemoveRoleMember clear those tables.
                paras[0] = new OracleParameter(":RoleId", roleId);
                OracleDataAccess.ExecuteNoneQuery(sql, paras);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 添加角色权限
        /// </summary>
        /// <param name="roleId">角色ID</param>
        /// <param name="pluginId">模块ID</param>
        /// <param name="subSystemId">子系统ID</param>
        public void AddRoleRight(string roleId, string pluginId, string subSystemId)
        {
            string sql = "";
            DataSet ds = null;
            try
            {
                // The existence check uses only the role and the module. A repeated call adds
                // nothing, and a pair already stored under another subsystem id keeps that id. The
                // check and the insert are separate statements, so two concurrent calls can both
                // find no row.
                sql = "select * from XT_ZBQX00 where ZBDM00=:RoleId and MKDM00=:PluginId";
                OracleParameter[] paras = new OracleParameter[2];
                paras[0] = new OracleParameter(":RoleId", roleId);
                paras[1] = new OracleParameter(":PluginId", pluginId);
                ds = OracleDataAccess.ExecuteDataSet(sql, paras);
                if (ds.Tables[0].Rows.Count == 0)
                {
                    sql = "insert into XT_ZBQX00(ZBDM00,MKDM00,XTDM00) values(:RoleId,:PluginId,:SubSystemId)";
                    paras = new OracleParameter[3];
                    paras[0] = new OracleParameter(":RoleId", roleId);
                    paras[1] = new OracleParameter(":PluginId", pluginId);
                    paras[2] = new OracleParameter(":SubSystemId", subSystemId);
                    OracleDataAccess.ExecuteNoneQuery(sql, paras);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 清除角色权限
        /// </summary>
        /// <param name="roleId">角色ID</param>
        public void RemoveRoleRight(string roleId)
        {
            string sql = "";
            try
            {
                // 删除角色权限表
                sql = "delete from XT_ZBQX00 where ZBDM00=:RoleId and XTDM00=:SysCode";
                // Deletes only the rights tagged with the current AllSystemCode.SYS_Code, so
                // rights of other subsystems remain.
                OracleParameter[] paras = new OracleParameter[2];
                paras[0] = new OracleParameter(":RoleId", roleId);
                paras[1] = new OracleParameter(":SysCode", AllSystemCode.SYS_Code);
                OracleDataAccess.ExecuteNoneQuery(sql, paras);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 获取角色权限
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public List<OutpatientEMR.Entity.Common.RoleRightEntity> GetRoleRightList(string roleId)
        {
            string sql = "";
            System.Data.DataSet ds = null;
            List<OutpatientEMR.Entity.Common.RoleRightEntity> roleRightList = new List<OutpatientEMR.Entity.Common.RoleRightEntity>();
            try
            {
                sql = "select ZBDM00,MKDM00,XTDM00 from XT_ZBQX00 where ZBDM00=:RoleId";
                // There is no subsystem filter, so the role's rights for every subsystem are
                // returned.
                OracleParameter[] paras = new OracleParameter[1];
                paras[0] = new OracleParameter(":RoleId", roleId);
                ds = OracleDataAccess.ExecuteDataSet(sql, paras);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    OutpatientEMR.Entity.Common.RoleRightEntity roleRight = new OutpatientEMR.Entity.Common.RoleRightEntity();
                    roleRight.RoleId = Convert.ToString(dr["ZBDM00"]);
                    roleRight.PlugInId = Convert.ToString(dr["MKDM00"]);
                    roleRight.SubSystemId = Convert.ToString(dr["XTDM00"]);
                    roleRightList.Add(roleRight);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return roleRightList;
        }

        /// <summary>
        ///  根据用户分配获取角色列表
        /// </summary>
        /// <param name="userId">用户工号</param>
        /// <returns>角色列表</returns>
        public List<OutpatientEMR.Entity.Common.RoleEntity> GetRoleListByUser(int userId)
        {
            string sql = "";
            System.Data.DataSet ds = null;
            List<OutpatientEMR.Entity.Common.RoleEntity> roleList = new List<OutpatientEMR.Entity.Common.RoleEntity>();
            try
            {
                sql = "select YGBH00,XT_YHZB00.ZBDM00,ZBMC00,KSRQ00,KSSJ00,JSRQ00,JSSJ00 from XT_YHZB00,XT_XTZB00 where YGBH00=:UserId and XT_YHZB00.ZBDM00=XT_XTZB00.ZBDM00";
                // The inner join with XT_XTZB00 drops memberships whose role row is gone, for
                // example after RemoveRole. Only the code, the name and the period strings are
                // filled, and LevelCode stays unset.
                OracleParameter[] paras = new OracleParameter[1];
                paras[0] = new OracleParameter(":UserId", userId);
                ds = OracleDataAccess.ExecuteDataSet(sql, paras);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    OutpatientEMR.Entity.Common.RoleEntity role = new OutpatientEMR.Entity.Common.RoleEntity();
                    role.RoleId = Convert.ToString(dr["ZBDM00"]);
                    role.RoleName = Convert.ToString(dr["ZBMC00"]).Trim();
                    role.BeginDate = Convert.ToString(dr["KSRQ00"]).Trim();
                    role.BeginTime = Convert.ToString(dr["KSSJ00"]).Trim();
                    role.EndDate = Convert.ToString(dr["JSRQ00"]).Trim();
                    role.EndTime = Convert.ToString(dr["JSSJ00"]).Trim();
                    roleList.Add(role);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return roleList;
        }

        /// <summary>
        /// 获取指定科室下的所有用户和角色列表
        /// </summary>
        /// <param name="deptId">科室ID</param>
        /// <returns>指定科室下的所有用户和角色列表</returns>
        public List<OutpatientEMR.Entity.Common.UserEntity> GetUserAndRoleByDept(int deptId)
        {
            // There is no try block, so errors from UserHandler or GetRoleListByUser pass through
            // unchanged. Each user in the department costs one more role query.
            UserHandler userHandler = new UserHandler();
            List<OutpatientEMR.Entity.Common.UserEntity> userList = userHandler.GetUserListByDept(deptId);
            foreach (OutpatientEMR.Entity.Common.UserEntity user in userList)
            {
                user.RoleList = this.GetRoleListByUser(user.UserId);
            }
            return userList;
        }

        /// <summary>
        /// 根据角色类别获取用户列表
        /// </summary>
        /// <param name="roleId">角色代码</param>
        /// <returns>该角色下的所有用户和角色列表</returns>
        public List<OutpatientEMR.Entity.Common.UserEntity> GetUserAndRoleByRole(string roleId)
        {
            string sql = "";
            System.Data.DataSet ds = null;
            List<OutpatientEMR.Entity.Common.UserEntity> userList = new List<OutpatientEMR.Entity.Common.UserEntity>();
            try
            {
                sql = "select BM_YGBM00.YGBH00,ZWXM00,XB0000,XKH000,BM_YGBM00.BMBH00,BH0000,BMMC00 from BM_YGBM00,XT_YHZB00,BM_BMBM00 where XT_YHZB00.ZBDM00=:RoleId and XT_YHZB00.YGBH00=BM_YGBM00.YGBH00 and BM_YGBM00.BMBH00=BM_BMBM00.BMBH00";
                // One row is returned per membership of roleId, so a user added twice by
                // AddRoleMember appears twice. Each user's RoleList is loaded in full by
                // GetRoleListByUser and holds all of that user's roles, not only roleId.
                OracleParameter[] paras = new OracleParameter[1];
                paras[0] = new OracleParameter(":RoleId", roleId);
                ds = OracleDataAccess.ExecuteDataSet(sql, paras);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    OutpatientEMR.Entity.Common.UserEntity user = new OutpatientEMR.Entity.Common.UserEntity();
                    user.Department = new OutpatientEMR.Entity.Common.DepartmentEntity();
                    // Convert.ToInt32 throws on a NULL YGBH00 or BMBH00, which aborts the whole
                    // list.
                    user.UserId = Convert.ToInt32(dr["YGBH00"]);
                    user.UserName = Convert.ToString(dr["ZWXM00"]).Trim();
                    user.Gender = Convert.ToString(dr["XB0000"]).Trim();
                    user.CardNumber = Convert.ToString(dr["XKH000"]).Trim();
                    user.Department.DeptId = Convert.ToInt32(dr["BMBH00"]);
                    user.Department.DeptCode = Convert.ToString(dr["BH0000"]).Trim();
                    user.Department.DeptName = Convert.ToString(dr["BMMC00"]).Trim();
                    user.RoleList = this.GetRoleListByUser(user.UserId);
                    userList.Add(user);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return userList;
        }

        /// <summary>
        /// 添加角色成员
        /// </summary>
        /// <param name="userId">用户工号</param>
        /// <param name="role">角色</param>
        public void AddRoleMember(int userId, OutpatientEMR.Entity.Common.RoleEntity role)
        {
            string sql = "";
            try
            {
                // 插入用户角色表
                sql = "insert into XT_YHZB00(YGBH00,ZBDM00,KSRQ00,KSSJ00,JSRQ00,JSSJ00) values(:UserId,:RoleId,:BeginDate,:BeginTime,:EndDate,:EndTime)";
                // Unlike AddRoleRight, no existence check is made. Whether a repeated user and
                // role pair fails or adds a second row depends on the table's constraints.
                OracleParameter[] paras = new OracleParameter[6];
                paras[0] = new OracleParameter(":UserId", userId);
                paras[1] = new OracleParameter(":RoleId", role.RoleId);
                paras[2] = new OracleParameter(":BeginDate", role.BeginDate);
                paras[3] = new OracleParameter(":BeginTime", role.BeginTime);
                paras[4] = new OracleParameter(":EndDate", role.EndDate);
                paras[5] = new OracleParameter(":EndTime", role.EndTime);
                OracleDataAccess.ExecuteNoneQuery(sql, paras);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 删除角色成员
        /// </summary>
        /// <param name="roleId">角色ID</param>
        /// <param name="userId">用户工号</param>
        public void RemoveRoleMember(string roleId, int userId)
        {
            string sql = "";
            try
            {
                // 删除用户角色表
                sql = "delete from XT_YHZB00 where ZBDM00=:RoleId and YGBH00=:UserId";
                // Removes every membership row for this user and role, whatever its period.
                OracleParameter[] paras = new OracleParameter[2];
                paras[0] = new OracleParameter(":RoleId", roleId);
                paras[1] = new OracleParameter(":UserId", userId);
                OracleDataAccess.ExecuteNoneQuery(sql, paras);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据用户ID获取用户可以使用科室权限列表
        /// </summary>
        /// <param name="userId">用户工号</param>
        /// <returns>科室权限列表</returns>
        public List<OutpatientEMR.Entity.Common.DepartmentRightEntity> GetUserDeptRightList(int userId, string systemId)
        {
            DataSet ds = null;
            string sql = "";
            List<OutpatientEMR.Entity.Common.DepartmentRightEntity> DeptRightList = new List<OutpatientEMR.Entity.Common.DepartmentRightEntity>();
            try
            {
                sql = "select YGBH00,XTDM00,XT_YHBMQX.BMBH00,KSRQ00,KSSJ00,JSRQ00,JSSJ00,BMMC00,BM_BMBM00.BMXZ00 from XT_YHBMQX,BM_BMBM00 where YGBH00=:UserId and XTDM00=:SystemId and XT_YHBMQX.BMBH00=BM_BMBM00.BMBH00 order by BM_BMBM00.BH0000";
                // Limited to one subsystem and ordered by BH0000, the column read as DeptCode
                // elsewhere, rather than by BMBH00.
                OracleParameter[] paras = new OracleParameter[2];
                paras[0] = new OracleParameter(":UserId", userId);
                paras[1] = new OracleParameter(":SystemId", systemId);
                ds = OracleDataAccess.ExecuteDataSet(sql, paras);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    OutpatientEMR.Entity.Common.DepartmentRightEntity deptRight = new OutpatientEMR.Entity.Common.DepartmentRightEntity();
                    deptRight.UserId = Convert.ToInt32(dr["YGBH00"]);
                    deptRight.SystemId = Convert.ToString(dr["XTDM00"]);
                    deptRight.DeptId = Convert.ToInt32(dr["BMBH00"]);
                    deptRight.DeptName = Convert.ToString(dr["BMMC00"]).Trim();
                    deptRight.BeginDate = Convert.ToString(dr["KSRQ00"]).Trim();
                    deptRight.BeginTime = Convert.ToString(dr["KSSJ00"]).Trim();
                    deptRight.EndDate = Convert.ToString(dr["JSRQ00"]).Trim();
                    deptRight.EndTime = Convert.ToString(dr["JSSJ00"]).Trim();
                    deptRight.Bmxz00 = Convert.ToString(dr["BMXZ00"]).Trim();
                    DeptRightList.Add(deptRight);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return DeptRightList;
        }

        /// <summary>
        /// 根据用户卡号获取用户可以使用科室权限列表
        /// </summary>
        /// <param name="userCardNumber">用户卡号</param>
        /// <returns>科室权限列表</returns>
        public List<OutpatientEMR.Entity.Common.DepartmentRightEntity> GetUserDeptRightList(string userCardNumber, string systemId)
        {
            DataSet ds = null;
            string sql = "";
            List<OutpatientEMR.Entity.Common.DepartmentRightEntity> DeptRightList = new List<OutpatientEMR.Entity.Common.DepartmentRightEntity>();
            try
            {
                sql = "select XT_YHBMQX.YGBH00,XTDM00,XT_YHBMQX.BMBH00,KSRQ00,KSSJ00,JSRQ00,JSSJ00,BMMC00,BM_BMBM00.BMXZ00 from XT_YHBMQX,BM_BMBM00,BM_YGBM00 where UPPER(BM_YGBM00.XKH000)=:UserCardNumber and XTDM00=:SystemId and XT_YHBMQX.BMBH00=BM_BMBM00.BMBH00 and XT_YHBMQX.YGBH00=BM_YGBM00.YGBH00 order by BM_BMBM00.BH0000 ";
                // Both sides are upper-cased, so the card match ignores case; for example, "ab12"
                // finds a stored "AB12". A null userCardNumber throws at ToUpper inside the try
                // and is rethrown.
                OracleParameter[] paras = new OracleParameter[2];
                paras[0] = new OracleParameter(":UserCardNumber", userCardNumber.ToUpper());
                paras[1] = new OracleParameter(":SystemId", systemId);
                ds = OracleDataAccess.ExecuteDataSet(sql, paras);
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    OutpatientEMR.Entity.Common.DepartmentRightEntity deptRight = new OutpatientEMR.Entity.Common.DepartmentRightEntity();
                    deptRight.UserId = Convert.ToInt32(dr["YGBH00"]);
                    deptRight.SystemId = Convert.ToString(dr["XTDM00"]);
                    deptRight.DeptId = Convert.ToInt32(dr["BMBH00"]);
                    deptRight.DeptName = Convert.ToString(dr["BMMC00"]).Trim();
                    deptRight.BeginDate = Convert.ToString(dr["KSRQ00"]).Trim();
                    deptRight.BeginTime = Convert.ToString(dr["KSSJ00"]).Trim();
                    deptRight.EndDate = Convert.ToString(dr["JSRQ00"]).Trim();
                    deptRight.EndTime = Convert.ToString(dr["JSSJ00"]).Trim();
                    deptRight.Bmxz00 = Convert.ToString(dr["BMXZ00"]).Trim();
                    DeptRightList.Add(deptRight);
                }
            }
            catch (Exception err)
            {
                throw err;
            }
            return DeptRightList;
        }

        /// <summary>
        /// 添加用户科室权限
        /// </summary>
        /// <param name="deptRight">科室权限</param>
        public void AddUserDeptRight(OutpatientEMR.Entity.Common.DepartmentRightEntity deptRight)
        {
            string sql = "";
            try
            {
                sql = "insert into XT_YHBMQX(YGBH00,XTDM00,BMBH00,KSRQ00,KSSJ00,JSRQ00,JSSJ00) values(:UserId,:SystemId,:DeptId,:BeginDate,:BeginTime,:EndDate,:EndTime)";
                // There is no duplicate check, as in AddRoleMember.
                OracleParameter[] paras = new OracleParameter[7];
                paras[0] = new OracleParameter(":UserId", deptRight.UserId);
                paras[1] = new OracleParameter(":SystemId", deptRight.SystemId);
                paras[2] = new OracleParameter(":DeptId", deptRight.DeptId);
                paras[3] = new OracleParameter(":BeginDate", deptRight.BeginDate);
                paras[4] = new OracleParameter(":BeginTime", deptRight.BeginTime);
                paras[5] = new OracleParameter(":EndDate", deptRight.EndDate);
                paras[6] = new OracleParameter(":EndTime", deptRight.EndTime);
                OracleDataAccess.ExecuteNoneQuery(sql, paras);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 删除用户科室权限
        /// </summary>
        /// <param name="deptRight">科室权限</param>
        public void RemoveUserDeptRight(OutpatientEMR.Entity.Common.DepartmentRightEntity deptRight)
        {
            string sql = "";
            try
            {
                sql = "delete from XT_YHBMQX where YGBH00=:UserId and XTDM00=:SystemId and BMBH00=:DeptId";
                // The period fields of deptRight are ignored, so every row for this user,
                // subsystem and department is removed.
                OracleParameter[] paras = new OracleParameter[3];
                paras[0] = new OracleParameter(":UserId", deptRight.UserId);
                paras[1] = new OracleParameter(":SystemId", deptRight.SystemId);
                paras[2] = new OracleParameter(":DeptId", deptRight.DeptId);
                OracleDataAccess.ExecuteNoneQuery(sql, paras);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
