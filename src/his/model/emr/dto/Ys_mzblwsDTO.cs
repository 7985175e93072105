/*
 * Pairs a nullable long key with one string value; both start null, and the properties store
 * whatever they are given without checks.
 */
using System;

namespace com.obvivio.his.model.emr.dto
{
    /// <summary>
    /// 门诊病历文书及其签名值（YS_MZBLWS）
    /// </summary>
    [Serializable]
    public class Ys_mzblwsDTO
    {
        private long? wsid00;
        private string qmhsj0;

        public long? Wsid00
        {
            get { return wsid00; }
            set { wsid00 = value; }
        }

        public string Qmhsj0
        {
            get { return qmhsj0; }
            set { qmhsj0 = value; }
        }
    }
}
