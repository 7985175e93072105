/*
 * Holds one record as string fields prefixed zy_brxxb0_ plus an integer age, each behind a get/set
 * pair. outputDataToPatientDTO takes the first RsData of an OutPutData and its first row. It then
 * hands them to FieldnamesAndValuesToPatientDTO, which stores the name and value arrays on a new
 * object and passes all three to CommonUIUtil.getMethodByClassSet. The age getter computes and
 * caches the age from the csrq00 string while the stored age is 0, and the zyh000 getter trims on
 * each read. TestPatientDTO builds a fixed sample through seven setters, without the builders.
 */
namespace com.obvivio.his.model.dto
{
    using com.obvivio.his.model.common;
    using Com.Obvivio.PubSystem.Common.Util;
    using System;
    using System.Collections;

    /// <summary>
    /// No constructor logic runs, so every string field starts null and the age starts at 0. No
    /// setter checks or converts its argument, so null, empty or padded strings are stored exactly
    /// as passed.
    /// </summary>
    public class PatientDTO
    {
        /// <summary>
        /// Each field name is zy_brxxb0_ followed by six characters. Each accessor name is get or
        /// set plus that field name with its first letter capitalised, e.g. zy_brxxb0_csrq00 gives
        /// getZy_brxxb0_csrq00, so renaming a field means renaming its accessors to match.
        /// </summary>
        private string zy_brxxb0_zyid00;
        private string zy_brxxb0_brid00;
        private string zy_brxxb0_mrn000;
        private string zy_brxxb0_zyh000;
        private string zy_brxxb0_ybzyh0;
        private string zy_brxxb0_xm0000;
        private string zy_brxxb0_xb0000;
        /// <summary>
        /// getZy_brxxb0_age000 passes this string to DateTimeUtil.GetAge when the stored age is 0,
        /// so it must be in a form GetAge accepts.
        /// </summary>
        private string zy_brxxb0_csrq00;
        private string zy_brxxb0_fbbh00;
        private string zy_brxxb0_lbbh00;
        private string zy_brxxb0_ryrq00;
        private string zy_brxxb0_rysj00;
        private string zy_brxxb0_ryczy0;
        private string zy_brxxb0_czyxm0;
        private string zy_brxxb0_ryzd00;
        private string zy_brxxb0_rysqk0;
        private string zy_brxxb0_rylb00;
        private string zy_brxxb0_rybq00;
        private string zy_brxxb0_rzks00;
        private string zy_brxxb0_rycwh0;
        private string zy_brxxb0_dqbq00;
        private string zy_brxxb0_dqks00;
        private string zy_brxxb0_rcyfh0;
        private string zy_brxxb0_cyrq00;
        private string zy_brxxb0_cysj00;
        private string zy_brxxb0_cyczy0;
        private string zy_brxxb0_cyygxm;
        private string zy_brxxb0_zzys00;
        private string zy_brxxb0_zzysxm;
        private string zy_brxxb0_zrys00;
        private string zy_brxxb0_zrysxm;
        private string zy_brxxb0_sxys00;
        private string zy_brxxb0_sxysxm;
        private string zy_brxxb0_hljbid;
        private string zy_brxxb0_brrycs;
        private string zy_brxxb0_brzt00;
        private string zy_brxxb0_cydjrq;
        private string zy_brxxb0_cydjsj;
        private string zy_brxxb0_szys00;
        private string zy_brxxb0_ybbrlb;
        private string zy_brxxb0_yblb00;
        private string zy_brxxb0_ssmc00;
        private string zy_brxxb0_ryzdmc;
        private string zy_brxxb0_ybzycs;
        private string zy_brxxb0_shjg00;
        private string zy_brxxb0_cyxj00;
        private string zy_brxxb0_gsdjh0;
        private string zy_brxxb0_ybkh00;
        private string zy_brxxb0_ybqh00;
        private string zy_brxxb0_yksh00;
        private string zy_brxxb0_zkjcbz;
        private string zy_brxxb0_sjcyrq;
        private string zy_brxxb0_ybzxlb;
        private string zy_brxxb0_cyjsrq;
        private string zy_brxxb0_cyjssj;
        private string zy_brxxb0_sjryrq;
        private string zy_brxxb0_sjrysj;
        private string zy_brxxb0_cslx00;
        private string zy_brxxb0_shbzh0;
        private string zy_brxxb0_fyhjje;
        private string zy_brxxb0_yszid0;
        private string zy_brxxb0_dqljid;
        private string zy_brxxb0_yylbid;
        private string zy_brxxb0_yykbrq;
        /// <summary>
        /// The only non-string field. The value 0 doubles as "not yet known" and makes the getter
        /// derive the age from csrq00.
        /// </summary>
        private int zy_brxxb0_age000;

        /// <summary>
        /// Names the fields were filled from. Both arrays are stored by reference, so later changes
        /// a caller makes to its arrays show through these getters.
        /// </summary>
        private string[] enFieldName;
        private string[] values;

        /// <summary>
        /// Storing 0 does not keep 0: the next read recomputes the age from csrq00.
        /// </summary>
        public void setZy_brxxb0_age000(int age)
        {
            this.zy_brxxb0_age000 = age;
        }
        /// <summary>
        /// The first read with age 0 calls GetAge and writes the result back into the field, so
        /// this getter has a side effect. If GetAge returns 0, nothing useful is cached and every
        /// later read calls it again. Once a non-zero age is cached, later changes to csrq00 are
        /// ignored until the age is set back to 0. Example: after setZy_brxxb0_age000(25) this
        /// returns 25 without reading csrq00.
        /// </summary>
        public int getZy_brxxb0_age000()
        {
            if (this.zy_brxxb0_age000 == 0)
            {
                zy_brxxb0_age000 = DateTimeUtil.GetAge(zy_brxxb0_csrq00);
            }

            return zy_brxxb0_age000;
        }
        /// <summary>
        /// From here through getZy_brxxb0_yykbrq, the accessors pass the stored reference in and
        /// out unchanged, except getZy_brxxb0_zyh000.
        /// </summary>
        public string getZy_brxxb0_zyid00()
        {
            return this.zy_brxxb0_zyid00;
        }

        public void setZy_brxxb0_zyid00(string zyBrxxb0Zyid00)
        {
            this.zy_brxxb0_zyid00 = zyBrxxb0Zyid00;
        }

        public string getZy_brxxb0_brid00()
        {
            return this.zy_brxxb0_brid00;
        }

        public void setZy_brxxb0_brid00(string zyBrxxb0Brid00)
        {
            this.zy_brxxb0_brid00 = zyBrxxb0Brid00;
        }

        public string getZy_brxxb0_mrn000()
        {
            return this.zy_brxxb0_mrn000;
        }

        public void setZy_brxxb0_mrn000(string zyBrxxb0Mrn000)
        {
            this.zy_brxxb0_mrn000 = zyBrxxb0Mrn000;
        }

        /// <summary>
        /// The only getter that alters what it returns: surrounding spaces are stripped, so a
        /// stored " 12070 " reads as "12070" while the field keeps the spaces. Trim is called on
        /// the field directly, so reading it while it is still null throws NullReferenceException.
        /// </summary>
        public string getZy_brxxb0_zyh000()
        {
            return this.zy_brxxb0_zyh000.Trim();
        }

        /// <summary>
        /// Stored untrimmed; trimming happens again on every read.
        /// </summary>
        public void setZy_brxxb0_zyh000(string zyBrxxb0Zyh000)
        {
            this.zy_brxxb0_zyh000 = zyBrxxb0Zyh000;
        }

        public string getZy_brxxb0_ybzyh0()
        {
            return this.zy_brxxb0_ybzyh0;
        }

        public void setZy_brxxb0_ybzyh0(string zyBrxxb0Ybzyh0)
        {
            this.zy_brxxb0_ybzyh0 = zyBrxxb0Ybzyh0;
        }

        public string getZy_brxxb0_xm0000()
        {
            return this.zy_brxxb0_xm0000;
        }

        public void setZy_brxxb0_xm0000(string zyBrxxb0Xm0000)
        {
            this.zy_brxxb0_xm0000 = zyBrxxb0Xm0000;
        }

        public string getZy_brxxb0_xb0000()
        {
            return this.zy_brxxb0_xb0000;
        }

        public void setZy_brxxb0_xb0000(string zyBrxxb0Xb0000)
        {
            this.zy_brxxb0_xb0000 = zyBrxxb0Xb0000;
        }

        public string getZy_brxxb0_csrq00()
        {
            return this.zy_brxxb0_csrq00;
        }

        /// <summary>
        /// Changing this after a non-zero age has been cached does not update the age. Call
        /// setZy_brxxb0_age000(0) too if the age must follow the new value.
        /// </summary>
        public void setZy_brxxb0_csrq00(string zyBrxxb0Csrq00)
        {
            this.zy_brxxb0_csrq00 = zyBrxxb0Csrq00;
        }

        public string getZy_brxxb0_fbbh00()
        {
            return this.zy_brxxb0_fbbh00;
        }

        public void setZy_brxxb0_fbbh00(string zyBrxxb0Fbbh00)
        {
            this.zy_brxxb0_fbbh00 = zyBrxxb0Fbbh00;
        }

        public string getZy_brxxb0_lbbh00()
        {
            return this.zy_brxxb0_lbbh00;
        }

        public void setZy_brxxb0_lbbh00(string zyBrxxb0Lbbh00)
        {
            this.zy_brxxb0_lbbh00 = zyBrxxb0Lbbh00;
        }

        public string getZy_brxxb0_ryrq00()
        {
            return this.zy_brxxb0_ryrq00;
        }

        public void setZy_brxxb0_ryrq00(string zyBrxxb0Ryrq00)
        {
            this.zy_brxxb0_ryrq00 = zyBrxxb0Ryrq00;
        }

        public string getZy_brxxb0_rysj00()
        {
            return this.zy_brxxb0_rysj00;
        }

        public void setZy_brxxb0_rysj00(string zyBrxxb0Rysj00)
        {
            this.zy_brxxb0_rysj00 = zyBrxxb0Rysj00;
        }

        public string getZy_brxxb0_ryczy0()
        {
            return this.zy_brxxb0_ryczy0;
        }

        public void setZy_brxxb0_ryczy0(string zyBrxxb0Ryczy0)
        {
            this.zy_brxxb0_ryczy0 = zyBrxxb0Ryczy0;
        }

        public string getZy_brxxb0_czyxm0()
        {
            return this.zy_brxxb0_czyxm0;
        }

        public void setZy_brxxb0_czyxm0(string zyBrxxb0Czyxm0)
        {
            this.zy_brxxb0_czyxm0 = zyBrxxb0Czyxm0;
        }

        public string getZy_brxxb0_ryzd00()
        {
            return this.zy_brxxb0_ryzd00;
        }

        public void setZy_brxxb0_ryzd00(string zyBrxxb0Ryzd00)
        {
            this.zy_brxxb0_ryzd00 = zyBrxxb0Ryzd00;
        }

        public string getZy_brxxb0_rysqk0()
        {
            return this.zy_brxxb0_rysqk0;
        }

        public void setZy_brxxb0_rysqk0(string zyBrxxb0Rysqk0)
        {
            this.zy_brxxb0_rysqk0 = zyBrxxb0Rysqk0;
        }

        public string getZy_brxxb0_rylb00()
        {
            return this.zy_brxxb0_rylb00;
        }

        public void setZy_brxxb0_rylb00(string zyBrxxb0Rylb00)
        {
            this.zy_brxxb0_rylb00 = zyBrxxb0Rylb00;
        }

        public string getZy_brxxb0_rybq00()
        {
            return this.zy_brxxb0_rybq00;
        }

        public void setZy_brxxb0_rybq00(string zyBrxxb0Rybq00)
        {
            this.zy_brxxb0_rybq00 = zyBrxxb0Rybq00;
        }

        public string getZy_brxxb0_rzks00()
        {
            return this.zy_brxxb0_rzks00;
        }

        public void setZy_brxxb0_rzks00(string zyBrxxb0Rzks00)
        {
            this.zy_brxxb0_rzks00 = zyBrxxb0Rzks00;
        }

        public string getZy_brxxb0_rycwh0()
        {
            return this.zy_brxxb0_rycwh0;
        }

        public void setZy_brxxb0_rycwh0(string zyBrxxb0Rycwh0)
        {
            this.zy_brxxb0_rycwh0 = zyBrxxb0Rycwh0;
        }

        public string getZy_brxxb0_dqbq00()
        {
            return this.zy_brxxb0_dqbq00;
        }

        public void setZy_brxxb0_dqbq00(string zyBrxxb0Dqbq00)
        {
            this.zy_brxxb0_dqbq00 = zyBrxxb0Dqbq00;
        }

        public string getZy_brxxb0_dqks00()
        {
            return this.zy_brxxb0_dqks00;
        }

        public void setZy_brxxb0_dqks00(string zyBrxxb0Dqks00)
        {
            this.zy_brxxb0_dqks00 = zyBrxxb0Dqks00;
        }

        public string getZy_brxxb0_rcyfh0()
        {
            return this.zy_brxxb0_rcyfh0;
        }

        public void setZy_brxxb0_rcyfh0(string zyBrxxb0Rcyfh0)
        {
            this.zy_brxxb0_rcyfh0 = zyBrxxb0Rcyfh0;
        }

        public string getZy_brxxb0_cyrq00()
        {
            return this.zy_brxxb0_cyrq00;
        }

        public void setZy_brxxb0_cyrq00(string zyBrxxb0Cyrq00)
        {
            this.zy_brxxb0_cyrq00 = zyBrxxb0Cyrq00;
        }

        public string getZy_brxxb0_cysj00()
        {
            return this.zy_brxxb0_cysj00;
        }

        public void setZy_brxxb0_cysj00(string zyBrxxb0Cysj00)
        {
            this.zy_brxxb0_cysj00 = zyBrxxb0Cysj00;
        }

        public string getZy_brxxb0_cyczy0()
        {
            return this.zy_brxxb0_cyczy0;
        }

        public void setZy_brxxb0_cyczy0(string zyBrxxb0Cyczy0)
        {
            this.zy_brxxb0_cyczy0 = zyBrxxb0Cyczy0;
        }

        public string getZy_brxxb0_cyygxm()
        {
            return this.zy_brxxb0_cyygxm;
        }

        public void setZy_brxxb0_cyygxm(string zyBrxxb0Cyygxm)
        {
            this.zy_brxxb0_cyygxm = zyBrxxb0Cyygxm;
        }

        public string getZy_brxxb0_zzys00()
        {
            return this.zy_brxxb0_zzys00;
        }

        public void setZy_brxxb0_zzys00(string zyBrxxb0Zzys00)
        {
            this.zy_brxxb0_zzys00 = zyBrxxb0Zzys00;
        }

        public string getZy_brxxb0_zzysxm()
        {
            return this.zy_brxxb0_zzysxm;
        }

        public void setZy_brxxb0_zzysxm(string zyBrxxb0Zzysxm)
        {
            this.zy_brxxb0_zzysxm = zyBrxxb0Zzysxm;
        }

        public string getZy_brxxb0_zrys00()
        {
            return this.zy_brxxb0_zrys00;
        }

        public void setZy_brxxb0_zrys00(string zyBrxxb0Zrys00)
        {
            this.zy_brxxb0_zrys00 = zyBrxxb0Zrys00;
        }

        public string getZy_brxxb0_zrysxm()
        {
            return this.zy_brxxb0_zrysxm;
        }

        public void setZy_brxxb0_zrysxm(string zyBrxxb0Zrysxm)
        {
            this.zy_brxxb0_zrysxm = zyBrxxb0Zrysxm;
        }

        public string getZy_brxxb0_sxys00()
        {
            return this.zy_brxxb0_sxys00;
        }

        public void setZy_brxxb0_sxys00(string zyBrxxb0Sxys00)
        {
            this.zy_brxxb0_sxys00 = zyBrxxb0Sxys00;
        }

        public string getZy_brxxb0_sxysxm()
        {
            return this.zy_brxxb0_sxysxm;
        }

        public void setZy_brxxb0_sxysxm(string zyBrxxb0Sxysxm)
        {
            this.zy_brxxb0_sxysxm = zyBrxxb0Sxysxm;
        }

        public string getZy_brxxb0_hljbid()
        {
            return this.zy_brxxb0_hljbid;
        }

        public void setZy_brxxb0_hljbid(string zyBrxxb0Hljbid)
        {
            this.zy_brxxb0_hljbid = zyBrxxb0Hljbid;
        }

        public string getZy_brxxb0_brrycs()
        {
            return this.zy_brxxb0_brrycs;
        }

        public void setZy_brxxb0_brrycs(string zyBrxxb0Brrycs)
        {
            this.zy_brxxb0_brrycs = zyBrxxb0Brrycs;
        }

        public string getZy_brxxb0_brzt00()
        {
            return this.zy_brxxb0_brzt00;
        }

        public void setZy_brxxb0_brzt00(string zyBrxxb0Brzt00)
        {
            this.zy_brxxb0_brzt00 = zyBrxxb0Brzt00;
        }

        public string getZy_brxxb0_cydjrq()
        {
            return this.zy_brxxb0_cydjrq;
        }

        public void setZy_brxxb0_cydjrq(string zyBrxxb0Cydjrq)
        {
            this.zy_brxxb0_cydjrq = zyBrxxb0Cydjrq;
        }

        public string getZy_brxxb0_cydjsj()
        {
            return this.zy_brxxb0_cydjsj;
        }

        public void setZy_brxxb0_cydjsj(string zyBrxxb0Cydjsj)
        {
            this.zy_brxxb0_cydjsj = zyBrxxb0Cydjsj;
        }

        public string getZy_brxxb0_szys00()
        {
            return this.zy_brxxb0_szys00;
        }

        public void setZy_brxxb0_szys00(string zyBrxxb0Szys00)
        {
            this.zy_brxxb0_szys00 = zyBrxxb0Szys00;
        }

        public string getZy_brxxb0_ybbrlb()
        {
            return this.zy_brxxb0_ybbrlb;
        }

        public void setZy_brxxb0_ybbrlb(string zyBrxxb0Ybbrlb)
        {
            this.zy_brxxb0_ybbrlb = zyBrxxb0Ybbrlb;
        }

        public string getZy_brxxb0_yblb00()
        {
            return this.zy_brxxb0_yblb00;
        }

        public void setZy_brxxb0_yblb00(string zyBrxxb0Yblb00)
        {
            this.zy_brxxb0_yblb00 = zyBrxxb0Yblb00;
        }

        public string getZy_brxxb0_ssmc00()
        {
            return this.zy_brxxb0_ssmc00;
        }

        public void setZy_brxxb0_ssmc00(string zyBrxxb0Ssmc00)
        {
            this.zy_brxxb0_ssmc00 = zyBrxxb0Ssmc00;
        }

        public string getZy_brxxb0_ryzdmc()
        {
            return this.zy_brxxb0_ryzdmc;
        }

        public void setZy_brxxb0_ryzdmc(string zyBrxxb0Ryzdmc)
        {
            this.zy_brxxb0_ryzdmc = zyBrxxb0Ryzdmc;
        }

        public string getZy_brxxb0_ybzycs()
        {
            return this.zy_brxxb0_ybzycs;
        }

        public void setZy_brxxb0_ybzycs(string zyBrxxb0Ybzycs)
        {
            this.zy_brxxb0_ybzycs = zyBrxxb0Ybzycs;
        }

        public string getZy_brxxb0_shjg00()
        {
            return this.zy_brxxb0_shjg00;
        }

        public void setZy_brxxb0_shjg00(string zyBrxxb0Shjg00)
        {
            this.zy_brxxb0_shjg00 = zyBrxxb0Shjg00;
        }

        public string getZy_brxxb0_cyxj00()
        {
            return this.zy_brxxb0_cyxj00;
        }

        public void setZy_brxxb0_cyxj00(string zyBrxxb0Cyxj00)
        {
            this.zy_brxxb0_cyxj00 = zyBrxxb0Cyxj00;
        }

        public string getZy_brxxb0_gsdjh0()
        {
            return this.zy_brxxb0_gsdjh0;
        }

        public void setZy_brxxb0_gsdjh0(string zyBrxxb0Gsdjh0)
        {
            this.zy_brxxb0_gsdjh0 = zyBrxxb0Gsdjh0;
        }

        public string getZy_brxxb0_ybkh00()
        {
            return this.zy_brxxb0_ybkh00;
        }

        public void setZy_brxxb0_ybkh00(string zyBrxxb0Ybkh00)
        {
            this.zy_brxxb0_ybkh00 = zyBrxxb0Ybkh00;
        }

        public string getZy_brxxb0_ybqh00()
        {
            return this.zy_brxxb0_ybqh00;
        }

        public void setZy_brxxb0_ybqh00(string zyBrxxb0Ybqh00)
        {
            this.zy_brxxb0_ybqh00 = zyBrxxb0Ybqh00;
        }

        public string getZy_brxxb0_yksh00()
        {
            return this.zy_brxxb0_yksh00;
        }

        public void setZy_brxxb0_yksh00(string zyBrxxb0Yksh00)
        {
            this.zy_brxxb0_yksh00 = zyBrxxb0Yksh00;
        }

        public string getZy_brxxb0_zkjcbz()
        {
            return this.zy_brxxb0_zkjcbz;
        }

        public void setZy_brxxb0_zkjcbz(string zyBrxxb0Zkjcbz)
        {
            this.zy_brxxb0_zkjcbz = zyBrxxb0Zkjcbz;
        }

        public string getZy_brxxb0_sjcyrq()
        {
            return this.zy_brxxb0_sjcyrq;
        }

        public void setZy_brxxb0_sjcyrq(string zyBrxxb0Sjcyrq)
        {
            this.zy_brxxb0_sjcyrq = zyBrxxb0Sjcyrq;
        }

        public string getZy_brxxb0_ybzxlb()
        {
            return this.zy_brxxb0_ybzxlb;
        }

        public void setZy_brxxb0_ybzxlb(string zyBrxxb0Ybzxlb)
        {
            this.zy_brxxb0_ybzxlb = zyBrxxb0Ybzxlb;
        }

        public string getZy_brxxb0_cyjsrq()
        {
            return this.zy_brxxb0_cyjsrq;
        }

        public void setZy_brxxb0_cyjsrq(string zyBrxxb0Cyjsrq)
        {
            this.zy_brxxb0_cyjsrq = zyBrxxb0Cyjsrq;
        }

        public string getZy_brxxb0_cyjssj()
        {
            return this.zy_brxxb0_cyjssj;
        }

        public void setZy_brxxb0_cyjssj(string zyBrxxb0Cyjssj)
        {
            this.zy_brxxb0_cyjssj = zyBrxxb0Cyjssj;
        }

        public string getZy_brxxb0_sjryrq()
        {
            return this.zy_brxxb0_sjryrq;
        }

        public void setZy_brxxb0_sjryrq(string zyBrxxb0Sjryrq)
        {
            this.zy_brxxb0_sjryrq = zyBrxxb0Sjryrq;
        }

        public string getZy_brxxb0_sjrysj()
        {
            return this.zy_brxxb0_sjrysj;
        }

        public void setZy_brxxb0_sjrysj(string zyBrxxb0Sjrysj)
        {
            this.zy_brxxb0_sjrysj = zyBrxxb0Sjrysj;
        }

        public string getZy_brxxb0_cslx00()
        {
            return this.zy_brxxb0_cslx00;
        }

        public void setZy_brxxb0_cslx00(string zyBrxxb0Cslx00)
        {
            this.zy_brxxb0_cslx00 = zyBrxxb0Cslx00;
        }

        public string getZy_brxxb0_shbzh0()
        {
            return this.zy_brxxb0_shbzh0;
        }

        public void setZy_brxxb0_shbzh0(string zyBrxxb0Shbzh0)
        {
            this.zy_brxxb0_shbzh0 = zyBrxxb0Shbzh0;
        }

        public string getZy_brxxb0_fyhjje()
        {
            return this.zy_brxxb0_fyhjje;
        }

        public void setZy_brxxb0_fyhjje(string zyBrxxb0Fyhjje)
        {
            this.zy_brxxb0_fyhjje = zyBrxxb0Fyhjje;
        }

        public string getZy_brxxb0_yszid0()
        {
            return this.zy_brxxb0_yszid0;
        }

        public void setZy_brxxb0_yszid0(string zyBrxxb0Yszid0)
        {
            this.zy_brxxb0_yszid0 = zyBrxxb0Yszid0;
        }

        public string getZy_brxxb0_dqljid()
        {
            return this.zy_brxxb0_dqljid;
        }

        public void setZy_brxxb0_dqljid(string zyBrxxb0Dqljid)
        {
            this.zy_brxxb0_dqljid = zyBrxxb0Dqljid;
        }

        public string getZy_brxxb0_yylbid()
        {
            return this.zy_brxxb0_yylbid;
        }

        public void setZy_brxxb0_yylbid(string zyBrxxb0Yylbid)
        {
            this.zy_brxxb0_yylbid = zyBrxxb0Yylbid;
        }

        public string getZy_brxxb0_yykbrq()
        {
            return this.zy_brxxb0_yykbrq;
        }

        public void setZy_brxxb0_yykbrq(string zyBrxxb0Yykbrq)
        {
            this.zy_brxxb0_yykbrq = zyBrxxb0Yykbrq;
        }

        /// <summary>
        /// Null unless a builder or caller has set it. Objects filled only through typed setters,
        /// such as the one from TestPatientDTO, keep it null.
        /// </summary>
        public string[] getEnFieldName()
        {
            return this.enFieldName;
        }

        public void setEnFieldName(string[] enFieldName)
        {
            this.enFieldName = enFieldName;
        }

        public string[] getValues()
        {
            return this.values;
        }

        /// <summary>
        /// Setting the arrays here does not touch any typed field, and typed setters do not update
        /// the arrays. Only FieldnamesAndValuesToPatientDTO stores both together, so setting either
        /// side later leaves the two out of step.
        /// </summary>
        public void setValues(string[] values)
        {
            this.values = values;
        }

        /// <summary>
        /// Returns null if either array is null; their lengths are not compared here. Otherwise a
        /// new object is created and both arrays are stored on it. The object, names and values are
        /// then passed to CommonUIUtil.getMethodByClassSet. Nothing catches exceptions here, so
        /// anything that call throws reaches the caller.
        /// </summary>
        public static PatientDTO FieldnamesAndValuesToPatientDTO(string[] enFieldNames, string[] values)
        {
            if ((enFieldNames == null) || (values == null))
            {
                return null;
            }
            PatientDTO result = new PatientDTO();
            result.setEnFieldName(enFieldNames);
            result.setValues(values);
            // Runs after the arrays are stored, so the object already holds enFieldName and values
            // while this call executes.
            CommonUIUtil.getMethodByClassSet(result, enFieldNames, values);
            return result;
        }

        /// <summary>
        /// Returns null for null input, for a null or empty list of result sets, and for a first
        /// set with no rows. Only set 0 and its row 0 are used. Example: for two sets, the first
        /// holding three rows, the object comes from row 0 of set 0 and the rest is ignored.
        /// </summary>
        public static PatientDTO outputDataToPatientDTO(OutPutData outputData)
        {
            if (outputData == null)
            {
                return null;
            }
            PatientDTO result = null;
            if (outputData != null)
            {
                System.Collections.ArrayList data = outputData.getDataList();
                if ((data == null) || (data.Count <= 0))
                {
                    return null;
                }
                // If the first element of the list is not an RsData, this cast throws
                // InvalidCastException.
                RsData rsData = (RsData)data[0];
                // The names are not checked here. If they are null,
                // FieldnamesAndValuesToPatientDTO returns null, and so does this method.
                string[] enFieldNames = rsData.getEnFieldName();
                System.Collections.ArrayList values = rsData.getDataList();
                if ((values == null) || (values.Count <= 0))
                {
                    return null;
                }
                // A first result set with no rows gives null; otherwise row 0 is read
                // directly. Each row is cast to a string array that lines up with the field names
                // of that set.
                result = FieldnamesAndValuesToPatientDTO(enFieldNames, (string[])values[0]);
            }
            return result;
        }

        /// <summary>
        /// Sets fields directly, so enFieldName, values and every string field not set below stay
        /// null. The age is fixed at 25, so getZy_brxxb0_age000 returns 25 without using csrq00,
        /// which stays null.
        /// </summary>
        public static PatientDTO TestPatientDTO()
        {
            PatientDTO result = new PatientDTO();
            result.setZy_brxxb0_rycwh0("1234");
            result.setZy_brxxb0_xm0000("张三丰");
            // Setting zyh000 lets its trimming getter be read on this sample; left null, that read
            // would throw.
            result.setZy_brxxb0_zyh000("12070");
            result.setZy_brxxb0_brid00("1");
            result.setZy_brxxb0_xb0000("男");
            result.setZy_brxxb0_age000(25);
            result.setZy_brxxb0_zyid00("2");
            return result;
        }
    }
}
