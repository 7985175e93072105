/*
 * Reads staff records from Oracle tables through OracleDataAccess and maps each row onto a
 * UserEntity. Login checks a card number and encrypted password, then builds the full user through
 * GetUserById and attaches roles, each role's rights and department rights from RoleHandler. Only
 * then does it publish the user in the static SystemUtil.LoginUser, which Logout clears. The list
 * queries skip staff rows whose CZBZ00 is '2', while GetUserById reads a row whatever its state.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Com.Obvivio.PubSystem.Common.Data;
using System.Data;
using System.Data.Common;
using System.Data.OracleClient;
using Com.Obvivio.PubSystem.Common.Exceptions;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Util;
using System.Security.Cryptography;
using com.obvivio.his.model.emr.dto;

namespace Com.Obvivio.PubSystem.Common.Handler
{
    /// <summary>
    /// Holds no fields, so each call builds its own query state. The only state shared across calls
    /// is SystemUtil.LoginUser.
    /// </summary>
    public class UserHandler
    {
        public void Login(string cardNumber, string password)
        {
            string sql = "";
            DataSet ds = null;
            DbParameter[] parameters = null;
            Exception exep = null;
            UserEntity user = null;
            RoleHandler roleHandler = new RoleHandler();
            int userId = 0;
            try
            {
                //验证用户登录名和密码
                sql = "select YGBH00 from BM_YGBM00 where XKH000=:CardNumber and DLMM00=:Password";
                parameters = new OracleParameter[2];
                parameters[0] = new OracleParameter(":CardNumber", cardNumber);
                // The password is encrypted before binding, so the match succeeds only if DLMM00
                // stores values in the same OtherTool.Encrypt form.
                parameters[1] = new OracleParameter(":Password", OtherTool.Encrypt(password));
                ds = OracleDataAccess.ExecuteDataSet(sql, parameters);
                // No matching row raises CustomedException. The outer catch rethrows it, so
                // callers receive that type. When several rows match, only the first row's YGBH00
                // is used.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    exep = new CustomedException("用户名或者密码错误！");
                    throw exep;
                }

                //获取用户ID
                userId = Convert.ToInt32(ds.Tables[0].Rows[0]["YGBH00"]);

                //获取用户信息
                user = this.GetUserById(userId);

                //获取User角色信息
                user.RoleList = roleHandler.GetRoleListByUser(userId);

                //获取角色权限信息
                foreach (RoleEntity role in user.RoleList)
                {
                    role.RightList = roleHandler.GetRoleRightList(role.RoleId);
                }

                //获取User部门权限信息
                user.DeptRightList = roleHandler.GetUserDeptRightList(userId, Com.Obvivio.PubSystem.Common.MedicalSystemCode.AllSystemCode.SYS_Code);

                //设置静态变量中的登录用户对象
                SystemUtil.LoginUser = user;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 重新登录
        /// </summary>
        public bool ReLogin(string cardNumber, string password)
        {
            return true;
        }

        /// <summary>
        /// 更改用户密码
        /// </summary>
        public bool ChangePassword(int userId, string oldPwd, string newPwd)
        {
            return false;
        }

        public void Logout()
        {
            // Only clears the static reference and makes no database call.
            SystemUtil.LoginUser = null;
        }


        /// <summary>
        /// 根据部门取得用户列表
        /// </summary>
        public List<UserEntity> GetUserListByDept(int deptId)
        {
            string sql = "";
            DataSet ds = null;
            List<UserEntity> list = new List<UserEntity>();

            try
            {
                // Rows whose CZBZ00 is NULL are also excluded, since NULL<>'2' is not true in SQL.
                // BMBH00 needs no DBNull check here, because the filter forces it to equal deptId.
                sql = "select YGBH00,ZWXM00,XB0000,XKH000,BMBH00 from BM_YGBM00 where BMBH00=:DeptId and CZBZ00<>'2'";
                DbParameter[] parameters = new OracleParameter[1];
                parameters[0] = new OracleParameter(":DeptId", deptId);

                ds = OracleDataAccess.ExecuteDataSet(sql, parameters);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UserEntity user = new UserEntity();
                    user.Department = new DepartmentEntity();
                    user.UserId = Convert.ToInt32(row["YGBH00"]);
                    // Convert.ToString turns DBNull into an empty string, so Trim does not fail on
                    // a null column.
                    user.UserName = Convert.ToString(row["ZWXM00"]).Trim();
                    user.Gender = Convert.ToString(row["XB0000"]).Trim();
                    user.CardNumber = Convert.ToString(row["XKH000"]).Trim();
                    user.Department.DeptId = Convert.ToInt32(row["BMBH00"]);

                    list.Add(user);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }

            return list;
        }

        /// <summary>
        /// 根据部门bh取得用户列表
        /// </summary>
        public List<UserEntity> GetUserListByBh(string bh0000)
        {
            string sql = "";
            DataSet ds = null;
            List<UserEntity> list = new List<UserEntity>();

            try
            {
                sql = "select YGBH00,ZWXM00,XB0000,XKH000,BMBH00 from BM_YGBM00 where BMBH00 in(select bmbh00 from bm_bmbm00 where bh0000 like :bh0000) and CZBZ00<>'2'";
                DbParameter[] parameters = new OracleParameter[1];
                // The bound value is a prefix pattern. For example, "01" becomes "01%" and matches
                // department codes 01, 0102 and so on. A null bh0000 becomes "%", and any % or _
                // in bh0000 acts as a wildcard.
                parameters[0] = new OracleParameter(":bh0000", bh0000 + "%");

                ds = OracleDataAccess.ExecuteDataSet(sql, parameters);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UserEntity user = new UserEntity();
                    user.Department = new DepartmentEntity();
                    user.UserId = Convert.ToInt32(row["YGBH00"]);
                    user.UserName = Convert.ToString(row["ZWXM00"]).Trim();
                    user.Gender = Convert.ToString(row["XB0000"]).Trim();
                    user.CardNumber = Convert.ToString(row["XKH000"]).Trim();
                    // The IN subquery only matches non-null BMBH00 values, so no DBNull check is
                    // needed.
                    user.Department.DeptId = Convert.ToInt32(row["BMBH00"]);

                    list.Add(user);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }

            return list;
        }

        /// <summary>
        /// 根据用户ID列表
        /// </summary>
        /// <param name="userId">用户ID</param>
        public List<UserEntity> GetUserListById(int userId)
        {
            string sql = "";
            DataSet ds = null;
            List<UserEntity> list = new List<UserEntity>();

            try
            {
                // YGBH00 is matched exactly, but the result is still a list: empty when the id is
                // missing or the row is marked '2'.
                sql = "select YGBH00,ZWXM00,XB0000,XKH000,BMBH00 from BM_YGBM00 where YGBH00=:YGBH00 and CZBZ00<>'2'";
                DbParameter[] parameters = new OracleParameter[1];
                parameters[0] = new OracleParameter(":YGBH00", userId);

                ds = OracleDataAccess.ExecuteDataSet(sql, parameters);
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UserEntity user = new UserEntity();
                    user.Department = new DepartmentEntity();
                    user.UserId = Convert.ToInt32(row["YGBH00"]);
                    user.UserName = Convert.ToString(row["ZWXM00"]).Trim();
                    user.Gender = Convert.ToString(row["XB0000"]).Trim();
                    user.CardNumber = Convert.ToString(row["XKH000"]).Trim();
                    // Unlike the two queries above, nothing here constrains BMBH00, so a null
                    // department is read as 0.
                    user.Department.DeptId = row["BMBH00"] == DBNull.Value ? 0 : Convert.ToInt32(row["BMBH00"]);

                    list.Add(user);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }

            return list;
        }

        /// <summary>
        /// 根据用户ID取得单个用户信息
        /// </summary>
        public UserEntity GetUserById(int userId)
        {
            // The id is appended as text rather than bound, so for userId 42 the query ends with
            // "where YGBH00=42".
            StringBuilder sb = new StringBuilder();
            DataSet ds = null;
            // This entity is what the method returns when no row is found, so callers get a
            // non-null but unpopulated user.
            UserEntity user = new UserEntity();

            try
            {
                sb.Append("select YGBH00,ZWXM00,XB0000,XKH000,PYSM00,WBSM00,BM_YGBM00.BMBH00,BMMC00,YGXZ00,CFJB00,GZDJ00,MZDJ00,DPDJ00,SJDJ00,MRGHLB,CZBZ00,BM_YGBM00.YSLB00,YSLBMC,YSDJ00,BM_YGBM00.ZWID00,ZWMC00,ZWDJ00");
                sb.Append(" from BM_YGBM00 left join BM_YSLB00 on BM_YGBM00.YSLB00=BM_YSLB00.YSLB00");
                sb.Append(" left join BM_YGZW00 on BM_YGBM00.ZWID00=BM_YGZW00.ZWID00");
                sb.Append(" left join BM_BMBM00 on BM_YGBM00.BMBH00=BM_BMBM00.BMBH00");
                sb.Append(" where YGBH00=").Append(userId);

                ds = OracleDataAccess.ExecuteDataSet(sb.ToString());
                // There is no CZBZ00 filter here. A staff member in any state loads, and the state
                // is copied into user.State.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow row = ds.Tables[0].Rows[0];
                    user = new UserEntity();
                    user.DoctorType = new DoctorTypeEntity();
                    user.Department = new DepartmentEntity();
                    user.Duty = new DutyEntity();

                    user.UserId = Convert.ToInt32(row["YGBH00"]);
                    user.UserName = Convert.ToString(row["ZWXM00"]).Trim();
                    user.Gender = Convert.ToString(row["XB0000"]).Trim();
                    user.CardNumber = Convert.ToString(row["XKH000"]).Trim();
                    user.PinyinCode = Convert.ToString(row["PYSM00"]).Trim();
                    user.WubiCode = Convert.ToString(row["WBSM00"]).Trim();
                    // The joins are left joins, so BMBH00, YSDJ00, ZWID00 or ZWDJ00 can come back
                    // as DBNull. Such values are read as 0, so a staff member without a
                    // department, doctor type or duty still loads. CFJB00 and MRGHLB
                    // must be non-null.
                    user.Department.DeptId = row["BMBH00"] == DBNull.Value ? 0 : Convert.ToInt32(row["BMBH00"]);
                    user.Department.DeptName = Convert.ToString(row["BMMC00"]);
                    user.UserAttribute = Convert.ToString(row["YGXZ00"]).Trim();
                    user.RecipeLevel = Convert.ToInt32(row["CFJB00"]);
                    user.CostlyLevel = Convert.ToString(row["GZDJ00"]).Trim();
                    user.AnaesthesiaLevel = Convert.ToString(row["MZDJ00"]).Trim();
                    user.PoisonLevel = Convert.ToString(row["DPDJ00"]).Trim();
                    user.NerveLevel = Convert.ToString(row["SJDJ00"]).Trim();
                    user.RegisterSort = Convert.ToInt32(row["MRGHLB"]);
                    user.State = Convert.ToString(row["CZBZ00"]).Trim();
                    // YSLB00 is read from BM_YGBM00 itself, so it is filled even when the join
                    // finds no BM_YSLB00 row. In that case YSLBMC comes back as an empty string.
                    user.DoctorType.TypeId = Convert.ToString(row["YSLB00"]).Trim();
                    user.DoctorType.TypeName = Convert.ToString(row["YSLBMC"]).Trim();
                    user.DoctorType.TypeLevel = row["YSDJ00"] == DBNull.Value ? 0 : Convert.ToInt32(row["YSDJ00"]);
                    user.Duty.DutyId = row["ZWID00"] == DBNull.Value ? 0 : Convert.ToInt32(row["ZWID00"]);
                    user.Duty.DutyName = Convert.ToString(row["ZWMC00"]).Trim();
                    user.Duty.DutyLevel = row["ZWDJ00"] == DBNull.Value ? 0 : Convert.ToInt32(row["ZWDJ00"]);
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }

            return user;
        }
    }
}
