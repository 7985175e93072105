/*
 * Pairs two strings. Mode is free text, so no fixed set of modes is enforced here.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 卡类代码
    /// </summary>
    [Serializable]
    public class Ic_kldm00ExtDTO
    {
        private string kldh00;
        private string mode;

        public string Kldh00
        {
            get { return kldh00; }
            set { kldh00 = value; }
        }

        public string Mode
        {
            get { return mode; }
            set { mode = value; }
        }
    }
}
