/*
 * Carries three values in a serializable class with pass-through properties; nothing is validated,
 * so unset strings stay null and an unset Ygbh00 stays null rather than 0.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 抗生素越级使用申请：挂号、申请医生与使用原因
    /// </summary>
    [Serializable]
    public class Ys_ksssq0DTO
    {
        private string ghh000;
        private int? ygbh00;
        private string kssyjsyyy;

        public string Ghh000
        {
            get { return ghh000; }
            set { ghh000 = value; }
        }

        public int? Ygbh00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }

        public string Kssyjsyyy
        {
            get { return kssyjsyyy; }
            set { kssyjsyyy = value; }
        }
    }
}
