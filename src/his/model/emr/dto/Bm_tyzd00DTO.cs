/*
 * Holds two strings, both null until set and stored as given, so a blank or null value is never
 * replaced by a default.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 通用（临时）诊断
    /// </summary>
    [Serializable]
    public class Bm_tyzd00DTO
    {
        private string zdmc00;
        private string yxbz00;

        public string Zdmc00
        {
            get { return zdmc00; }
            set { zdmc00 = value; }
        }

        public string Yxbz00
        {
            get { return yxbz00; }
            set { yxbz00 = value; }
        }
    }
}
