/*
 * Builds and tears down the shared session state around a login. SignIn authenticates through
 * UserHandler and copies the logged-in user into SystemUtil. It then builds a UserContext with a
 * new session id, registers it with the user service, and loads hospital info, the login log,
 * parameters, caches and the doctor's drug rights. LoadParameters reads SystemUtil.userId, so it
 * must run after SignIn sets it. SignOut clears the context, user, department and patient even
 * when its logout calls fail.
 */
using System;
using System.Data;
using Com.Obvivio.PubSystem.Common.Data;
using Com.Obvivio.OutpatientEMR.Entity.Common;
using Com.Obvivio.PubSystem.Common.Handler;
using Com.Obvivio.PubSystem.Common.jks;
using Com.Obvivio.PubSystem.Common.MedicalSystemCode;
using Com.Obvivio.PubSystem.Common.Util;
using com.obvivio.his.model.dto;

namespace Com.Obvivio.PubSystem.Start
{
    /// <summary>
    /// 登录与退出时工作站要做的事：当前用户、科室与会话，登录日志，系统参数与缓存
    /// </summary>
    public static class SignInLoader
    {
        public static void SignIn(string cardNumber, string password)
        {
            // Every step below reads SystemUtil.LoginUser as it stands right after this call.
            new UserHandler().Login(cardNumber, password);
            UserEntity user = SystemUtil.LoginUser;
            SystemUtil.userId = user.UserId;
            SystemUtil.deptId = user.Department.DeptId;
            SystemUtil.userName = user.UserName;
            UserContext context = new UserContext();
            // Each login gets a new random session id.
            context.setSys_session_id(Guid.NewGuid().ToString());
            context.setBm_ygbm00_ygbh00(user.UserId);
            context.setBm_ygbm00_zwxm00(user.UserName);
            context.setBm_ygbm00_bmbh00(Convert.ToString(user.Department.DeptId));
            context.setLoginBmbh00(Convert.ToString(user.Department.DeptId));
            context.setLoginBmmc00(user.Department.DeptName);
            context.setBm_ygbm00_xkh000(user.CardNumber);
            // Rows[0] needs the employee row to exist. With none, IndexOutOfRangeException stops
            // sign-in after the SystemUtil fields above are already set.
            context.setBm_ygbm00_yszjhm(Convert.ToString(OracleDataAccess.ExecuteDataSet("select SFZBH0 from BM_YGBM00 where YGBH00=:YGBH00", new System.Data.OracleClient.OracleParameter(":YGBH00", user.UserId)).Tables[0].Rows[0][0]));
            CommonUIUtil.GetUserService().setUserContext(context);
            new SystemHandler().GetHospitalInfo();
            CommonHandler.AddXt_xtrz00();
            LoadParameters();
            LoadDrugRights(user);
        }

        /// <summary>
        /// 系统参数（本系统的参数与全部参数缓存）和门诊处方缓存
        /// </summary>
        public static void LoadParameters()
        {
            // The user parameters use SystemUtil.userId, so calling this before SignIn queries
            // with id 0.
            SystemUtil.SystemParameters = new SystemHandler().GetSystemPatameters(AllSystemCode.SYS_Code);
            Xt_xtcs00Cache.getInstance().getXtcsAll(true);
            CacheManage.getInstance().getInpatientCache();
            SystemUtil.SystemUserParameters = new SystemHandler().GetSystemUserPatameters(Convert.ToString(SystemUtil.userId));
        }

        /// <summary>
        /// 医生的登录科室名与开药权限：西药、中药饮片、中成药处方权和抗生素级别（BM_YGBM00）
        /// </summary>
        private static void LoadDrugRights(UserEntity user)
        {
            SystemUtil.deptName = user.Department.DeptName;
            // This reads the same employee table as the ID number query, keyed by user id. A
            // missing row throws at Rows[0].
            DataRow row = OracleDataAccess.ExecuteDataSet("select XYQX00, ZYQX00, CYQX00, KSSJB0 from BM_YGBM00 where YGBH00=" + user.UserId).Tables[0].Rows[0];
            // A right is granted only for the exact text "1". DBNull converts to an empty string,
            // which counts as no right.
            SystemUtil.isXYQX00 = "1".Equals(Convert.ToString(row["XYQX00"]));
            SystemUtil.isZYQX00 = "1".Equals(Convert.ToString(row["ZYQX00"]));
            SystemUtil.isCYQX00 = "1".Equals(Convert.ToString(row["CYQX00"]));
            // Convert.ToInt32 throws on DBNull, so KSSJB0 must be filled for sign-in to finish.
            SystemUtil.giSjkssjb0 = Convert.ToInt32(row["KSSJB0"]);
        }

        public static void SignOut()
        {
            // The finally block clears the session even if these calls throw, and the exception
            // still propagates afterwards.
            try
            {
                YjzcJk.yyjhzsLogout();
                CommonHandler.UpdateXt_xtrz00();
            }
            finally
            {
                new UserHandler().Logout();
                CommonUIUtil.GetUserService().setUserContext(null);
                // These are zeroed or nulled so a later patient selection starts empty. deptName
                // and the drug rights are left as they are until the next SignIn overwrites them.
                SystemUtil.userId = 0;
                SystemUtil.deptId = 0;
                SystemUtil.lsh000 = 0;
                SystemUtil.patient = null;
                SystemUtil.dqghxx00 = null;
            }
        }
    }
}
