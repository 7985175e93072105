/*
 * Carries five values for one request (three strings, a nullable int and a plain int), all stored
 * unchanged with no checks.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 员工密码修改参数
    /// </summary>
    [Serializable]
    public class Bm_ygbm00ExtDTO
    {
        private string password;
        private int? userid;
        /// <summary>
        /// Type is a non-nullable int, so an object that never sets it reports 0, whereas Userid
        /// stays null.
        /// </summary>
        private int type;
        private string mmqrrq;
        private string log;

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public int? Userid
        {
            get { return userid; }
            set { userid = value; }
        }

        public int Type
        {
            get { return type; }
            set { type = value; }
        }

        public string Mmqrrq
        {
            get { return mmqrrq; }
            set { mmqrrq = value; }
        }

        public string Log
        {
            get { return log; }
            set { log = value; }
        }
    }
}
