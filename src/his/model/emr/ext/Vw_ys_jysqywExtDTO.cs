using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 检验申请业务
    /// </summary>
    [Serializable]
    public class Vw_ys_jysqywExtDTO
    {
        private string zyhghh;

        public string Zyhghh
        {
            get { return zyhghh; }
            set { zyhghh = value; }
        }
    }
}
