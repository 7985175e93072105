/*
 * Pairs an int? key with its text. Ys_pdmblbDTO carries a field with the same name and type as
 * that key.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 排队类别
    /// </summary>
    [Serializable]
    public class Ys_pdlb00DTO
    {
        private int? pdlb00;
        private string pdlbmc;

        public int? Pdlb00
        {
            get { return pdlb00; }
            set { pdlb00 = value; }
        }

        public string Pdlbmc
        {
            get { return pdlbmc; }
            set { pdlbmc = value; }
        }
    }
}
