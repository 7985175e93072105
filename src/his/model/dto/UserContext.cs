/*
 * Serializable holder of login user fields, read and written through get/set method pairs with no
 * checks. SignInLoader.SignIn fills every field of a new instance and hands it to the user
 * service. SignOut then sets the service's context to null.
 */
using System;

namespace com.obvivio.his.model.dto
{
    /// <summary>
    /// 登录用户上下文
    /// </summary>
    [Serializable]
    public class UserContext
    {
        private string sys_session_id;
        /// <summary>
        /// Kept as a number, while the department fields below are text. SignIn sets it from
        /// UserEntity.UserId.
        /// </summary>
        private int bm_ygbm00_ygbh00;
        private string bm_ygbm00_zwxm00;
        private string bm_ygbm00_bmbh00;
        /// <summary>
        /// SignIn gives this the same department value as bm_ygbm00_bmbh00.
        /// </summary>
        private string loginBmbh00;
        private string loginBmmc00;
        /// <summary>
        /// Filled at sign-in from SFZBH0 for this user through Convert.ToString, so a DBNull column
        /// becomes an empty string.
        /// </summary>
        private string bm_ygbm00_yszjhm;

        public string getSys_session_id()
        {
            return this.sys_session_id;
        }

        /// <summary>
        /// Stored as given. SignIn passes a new GUID string on each login.
        /// </summary>
        public void setSys_session_id(string sys_session_id)
        {
            this.sys_session_id = sys_session_id;
        }

        public int getBm_ygbm00_ygbh00()
        {
            return this.bm_ygbm00_ygbh00;
        }

        public void setBm_ygbm00_ygbh00(int bm_ygbm00_ygbh00)
        {
            this.bm_ygbm00_ygbh00 = bm_ygbm00_ygbh00;
        }

        public string getBm_ygbm00_zwxm00()
        {
            return this.bm_ygbm00_zwxm00;
        }

        public void setBm_ygbm00_zwxm00(string bm_ygbm00_zwxm00)
        {
            this.bm_ygbm00_zwxm00 = bm_ygbm00_zwxm00;
        }

        public string getBm_ygbm00_bmbh00()
        {
            return this.bm_ygbm00_bmbh00;
        }

        public void setBm_ygbm00_bmbh00(string bm_ygbm00_bmbh00)
        {
            this.bm_ygbm00_bmbh00 = bm_ygbm00_bmbh00;
        }

        public string getLoginBmbh00()
        {
            return this.loginBmbh00;
        }

        public void setLoginBmbh00(string loginBmbh00)
        {
            this.loginBmbh00 = loginBmbh00;
        }

        /// <summary>
        /// 医师证件号码（医路平安审核反馈的医生编码）
        /// </summary>
        public string getBm_ygbm00_yszjhm()
        {
            return this.bm_ygbm00_yszjhm;
        }

        public void setBm_ygbm00_yszjhm(string bm_ygbm00_yszjhm)
        {
            this.bm_ygbm00_yszjhm = bm_ygbm00_yszjhm;
        }

        /// <summary>
        /// Declared apart from the other fields but serialized like them. SignIn sets it from the
        /// user's CardNumber.
        /// </summary>
        private string bm_ygbm00_xkh000;

        public string getBm_ygbm00_xkh000()
        {
            return this.bm_ygbm00_xkh000;
        }

        public void setBm_ygbm00_xkh000(string bm_ygbm00_xkh000)
        {
            this.bm_ygbm00_xkh000 = bm_ygbm00_xkh000;
        }

        public string getLoginBmmc00()
        {
            return this.loginBmmc00;
        }

        public void setLoginBmmc00(string loginBmmc00)
        {
            this.loginBmmc00 = loginBmmc00;
        }
    }
}
