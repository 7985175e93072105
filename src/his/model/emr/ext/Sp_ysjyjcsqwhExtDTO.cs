/*
 * Holds sixteen values behind pass-through properties, most of them with names that start with p.
 * It is [Serializable] and does no validation, so every field keeps whatever the caller sets, and
 * unset nullable fields stay null.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 检验检查申请维护：Popflag 2 新开、3 删除（按挂号与诊疗项目）
    /// </summary>
    [Serializable]
    public class Sp_ysjyjcsqwhExtDTO
    {
        private int? type;
        private int? pdtzyjd;
        private int? pzlxmid;
        /// <summary>
        /// Pghid00 is the only long? here. Pzlxmid, Pkdys00, Pkdksbh, Pyjksbh, Psl0000 and Pczy000
        /// are int?, so each can be left null.
        /// </summary>
        private long? pghid00;
        /// <summary>
        /// Pmzzybz, Ptzbz00 and Pjzbz00 are strings rather than bools or enums, so any text is
        /// accepted.
        /// </summary>
        private string pmzzybz;
        private string ptzbz00;
        private string pjzbz00;
        private int? pkdys00;
        private int? pkdksbh;
        private int? pyjksbh;
        private int? psl0000;
        private string pbz0000;
        private int? pczy000;
        /// <summary>
        /// Pbrid00 is a string, whereas ComboxEntityExtDTO holds Brid00 as a long?, so copying
        /// between them needs a parse or format step.
        /// </summary>
        private string pbrid00;
        private string pczyxm0;
        /// <summary>
        /// Popflag is an int? with no range check, so null or any other integer is stored exactly
        /// as given.
        /// </summary>
        private int? popflag;

        public int? Type
        {
            get { return type; }
            set { type = value; }
        }

        public int? Pdtzyjd
        {
            get { return pdtzyjd; }
            set { pdtzyjd = value; }
        }

        public int? Pzlxmid
        {
            get { return pzlxmid; }
            set { pzlxmid = value; }
        }

        public long? Pghid00
        {
            get { return pghid00; }
            set { pghid00 = value; }
        }

        public string Pmzzybz
        {
            get { return pmzzybz; }
            set { pmzzybz = value; }
        }

        public string Ptzbz00
        {
            get { return ptzbz00; }
            set { ptzbz00 = value; }
        }

        public string Pjzbz00
        {
            get { return pjzbz00; }
            set { pjzbz00 = value; }
        }

        public int? Pkdys00
        {
            get { return pkdys00; }
            set { pkdys00 = value; }
        }

        public int? Pkdksbh
        {
            get { return pkdksbh; }
            set { pkdksbh = value; }
        }

        public int? Pyjksbh
        {
            get { return pyjksbh; }
            set { pyjksbh = value; }
        }

        public int? Psl0000
        {
            get { return psl0000; }
            set { psl0000 = value; }
        }

        public string Pbz0000
        {
            get { return pbz0000; }
            set { pbz0000 = value; }
        }

        public int? Pczy000
        {
            get { return pczy000; }
            set { pczy000 = value; }
        }

        public string Pbrid00
        {
            get { return pbrid00; }
            set { pbrid00 = value; }
        }

        public string Pczyxm0
        {
            get { return pczyxm0; }
            set { pczyxm0 = value; }
        }

        public int? Popflag
        {
            get { return popflag; }
            set { popflag = value; }
        }
    }
}
