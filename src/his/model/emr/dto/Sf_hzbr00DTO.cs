/*
 * Wraps one string, Ghh000, typed as it is in the other holders, so it copies across directly.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 候诊病人
    /// </summary>
    [Serializable]
    public class Sf_hzbr00DTO
    {
        private string ghh000;

        public string Ghh000
        {
            get { return ghh000; }
            set { ghh000 = value; }
        }
    }
}
