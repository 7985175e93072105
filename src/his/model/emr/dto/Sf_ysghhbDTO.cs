/*
 * Holds three nullable ints and one string for one row; the properties only read and write their
 * fields.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 医生有效号别
    /// </summary>
    [Serializable]
    public class Sf_ysghhbDTO
    {
        private int? ghksbh;
        /// <summary>
        /// Has the same names and int? type as Ghysbh and Ghksbh in Vw_sf_ysghhbDTO, though there
        /// they are declared in the opposite order.
        /// </summary>
        private int? ghysbh;
        private string pblx00;
        private int? ghlbbh;

        public int? Ghksbh
        {
            get { return ghksbh; }
            set { ghksbh = value; }
        }

        public int? Ghysbh
        {
            get { return ghysbh; }
            set { ghysbh = value; }
        }

        public string Pblx00
        {
            get { return pblx00; }
            set { pblx00 = value; }
        }

        public int? Ghlbbh
        {
            get { return ghlbbh; }
            set { ghlbbh = value; }
        }
    }
}
