using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 处方明细：明细编号、处方流水号
    /// </summary>
    [Serializable]
    public class Ys_cfmx00ExtDTO
    {
        private long? cfid00;
        private string cflsh0;

        public long? Cfid00
        {
            get { return cfid00; }
            set { cfid00 = value; }
        }

        public string Cflsh0
        {
            get { return cflsh0; }
            set { cflsh0 = value; }
        }
    }
}
