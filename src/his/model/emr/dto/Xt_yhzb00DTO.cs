/*
 * Pairs a string code with a nullable int Ygbh00, typed as in the other holders. Both read null
 * until set.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 用户账簿
    /// </summary>
    [Serializable]
    public class Xt_yhzb00DTO
    {
        private string zbdm00;
        private int? ygbh00;

        public string Zbdm00
        {
            get { return zbdm00; }
            set { zbdm00 = value; }
        }

        public int? Ygbh00
        {
            get { return ygbh00; }
            set { ygbh00 = value; }
        }
    }
}
