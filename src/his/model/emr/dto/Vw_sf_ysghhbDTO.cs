/*
 * Holds two nullable ints and one string. The ints share names and types with Sf_ysghhbDTO, so
 * values move between the two classes without conversion.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 医生挂号类别
    /// </summary>
    [Serializable]
    public class Vw_sf_ysghhbDTO
    {
        private int? ghysbh;
        private int? ghksbh;
        private string yyid01;

        public int? Ghysbh
        {
            get { return ghysbh; }
            set { ghysbh = value; }
        }

        public int? Ghksbh
        {
            get { return ghksbh; }
            set { ghksbh = value; }
        }

        public string Yyid01
        {
            get { return yyid01; }
            set { yyid01 = value; }
        }
    }
}
