/*
 * Pairs an int? id with a string; Ys_zsk000DTO uses the same Id0000 name as a long?.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 智能词汇
    /// </summary>
    [Serializable]
    public class Ys_znchb0DTO
    {
        private int? id0000;
        private string chbh00;

        public int? Id0000
        {
            get { return id0000; }
            set { id0000 = value; }
        }

        public string Chbh00
        {
            get { return chbh00; }
            set { chbh00 = value; }
        }
    }
}
