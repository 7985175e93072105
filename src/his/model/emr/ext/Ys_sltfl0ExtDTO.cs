/*
 * Extends the base Ys_sltfl0DTO with two strings and two int? values, each through a plain get/set
 * property.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 图形模板分类
    /// </summary>
    [Serializable]
    public class Ys_sltfl0ExtDTO : com.obvivio.his.model.emr.dto.Ys_sltfl0DTO
    {
        private string lbmc00;
        private string lbgs00;
        /// <summary>
        /// Ysbh00 and Ksbh00 are independent int? fields, so either, both or neither may be null.
        /// </summary>
        private int? ysbh00;
        private int? ksbh00;

        public string Lbmc00
        {
            get { return lbmc00; }
            set { lbmc00 = value; }
        }

        public string Lbgs00
        {
            get { return lbgs00; }
            set { lbgs00 = value; }
        }

        public int? Ysbh00
        {
            get { return ysbh00; }
            set { ysbh00 = value; }
        }

        public int? Ksbh00
        {
            get { return ksbh00; }
            set { ksbh00 = value; }
        }
    }
}
