/*
 * Serializable holder for one Yyid00 string, exposed through a plain property.
 */
using System;

namespace com.obvivio.his.model.dto
{
    /// <summary>
    /// 院区信息
    /// </summary>
    [Serializable]
    public class Bm_yqxx00DTO
    {
        private string yyid00;

        public string Yyid00
        {
            get { return yyid00; }
            set { yyid00 = value; }
        }
    }
}
