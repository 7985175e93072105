/*
 * Pairs a nullable int with a string, both null until set and stored unchanged. Lbbh00 is a string
 * here but an int? in Bm_zlzd00ExtDTO.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 图形模板分类
    /// </summary>
    [Serializable]
    public class Ys_sltfl0DTO
    {
        private int? lbid00;
        private string lbbh00;

        public int? Lbid00
        {
            get { return lbid00; }
            set { lbid00 = value; }
        }

        public string Lbbh00
        {
            get { return lbbh00; }
            set { lbbh00 = value; }
        }
    }
}
