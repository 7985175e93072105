/*
 * Carries eight values of one category row; every field is null until set and is stored exactly as
 * its property receives it.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 知识库分类
    /// </summary>
    [Serializable]
    public class Ys_zskfl0DTO
    {
        /// <summary>
        /// Lbid00 has the same name and int? type as in Ys_zsk000DTO and Ys_sltfl0DTO.
        /// </summary>
        private int? lbid00;
        private string lbbh00;
        private string lbmc00;
        private string lbgs00;
        /// <summary>
        /// Ysbh00 is an int?, so an unset value stays null rather than 0.
        /// </summary>
        private int? ysbh00;
        private string dzblbh;
        private int? zsklb0;
        /// <summary>
        /// Sfgml0 and Dzblbh mirror the string fields of the same names in Ys_pdmblbDTO.
        /// </summary>
        private string sfgml0;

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

        public string Dzblbh
        {
            get { return dzblbh; }
            set { dzblbh = value; }
        }

        public int? Zsklb0
        {
            get { return zsklb0; }
            set { zsklb0 = value; }
        }

        public string Sfgml0
        {
            get { return sfgml0; }
            set { sfgml0 = value; }
        }
    }
}
