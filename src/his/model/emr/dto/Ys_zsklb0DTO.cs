/*
 * Pairs two strings with no numeric key; both start null and are kept as set.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 知识库类别
    /// </summary>
    [Serializable]
    public class Ys_zsklb0DTO
    {
        private string lbbh00;
        private string lbmc00;

        public string Lbbh00
        {
            get { return lbbh00; }
            set { lbbh00 = value; }
        }

        public string Lbmc00
        {
            get { return lbmc00; }
            set { lbmc00 = value; }
        }
    }
}
