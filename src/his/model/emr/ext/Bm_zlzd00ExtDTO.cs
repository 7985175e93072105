/*
 * Holds eleven values behind pass-through properties; nothing here checks or converts a field, or
 * relates one field to another.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 诊疗项目字典（分类树、执行科室）
    /// </summary>
    [Serializable]
    public class Bm_zlzd00ExtDTO
    {
        private int? zlxmid;
        private string zlxmbh;
        private string zlxmjc;
        /// <summary>
        /// Chkytj is a plain int, so it reads 0 until set and cannot be null.
        /// </summary>
        private int chkytj;
        private string lbbz00;
        /// <summary>
        /// Lbbh00 is an int? here but a string in Ys_sltfl0DTO and Ys_zskfl0DTO. Lbbh00s is a
        /// separate string that the class never fills from Lbbh00.
        /// </summary>
        private int? lbbh00;
        private string lbbh00s;
        private int? bmbh00;
        private string dlksmc;
        /// <summary>
        /// UserDeptId is an int? while UserDeptYYID is a string; the class keeps both as given and
        /// does not tie either one to Bmbh00.
        /// </summary>
        private int? userDeptId;
        private string userDeptYYID;

        public int? Zlxmid
        {
            get { return zlxmid; }
            set { zlxmid = value; }
        }

        public string Zlxmbh
        {
            get { return zlxmbh; }
            set { zlxmbh = value; }
        }

        public string Zlxmjc
        {
            get { return zlxmjc; }
            set { zlxmjc = value; }
        }

        public int Chkytj
        {
            get { return chkytj; }
            set { chkytj = value; }
        }

        public string Lbbz00
        {
            get { return lbbz00; }
            set { lbbz00 = value; }
        }

        public int? Lbbh00
        {
            get { return lbbh00; }
            set { lbbh00 = value; }
        }

        public string Lbbh00s
        {
            get { return lbbh00s; }
            set { lbbh00s = value; }
        }

        public int? Bmbh00
        {
            get { return bmbh00; }
            set { bmbh00 = value; }
        }

        public string Dlksmc
        {
            get { return dlksmc; }
            set { dlksmc = value; }
        }

        public int? UserDeptId
        {
            get { return userDeptId; }
            set { userDeptId = value; }
        }

        public string UserDeptYYID
        {
            get { return userDeptYYID; }
            set { userDeptYYID = value; }
        }
    }
}
