using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 诊疗项目的执行科室
    /// </summary>
    [Serializable]
    public class Bm_zlzd00ExtDTO
    {
        private int? zlxmid;
        private string dlksmc;
        private int? userdeptid;
        private string userdeptyyid;
        private int? bmbh00;
        private string bmmc00;

        public int? Zlxmid
        {
            get { return zlxmid; }
            set { zlxmid = value; }
        }

        public string Dlksmc
        {
            get { return dlksmc; }
            set { dlksmc = value; }
        }

        public int? UserDeptId
        {
            get { return userdeptid; }
            set { userdeptid = value; }
        }

        public string UserDeptYYID
        {
            get { return userdeptyyid; }
            set { userdeptyyid = value; }
        }

        public int? Bmbh00
        {
            get { return bmbh00; }
            set { bmbh00 = value; }
        }

        public string Bmmc00
        {
            get { return bmmc00; }
            set { bmmc00 = value; }
        }
    }
}
