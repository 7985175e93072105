/*
 * Carries one long? and one string, each passed through without checks. Serialization records the
 * private field names exactly as written, so renaming them changes the serialized form.
 */
using System;

namespace com.obvivio.his.model.emr.ext
{
    /// <summary>
    /// 窗口对应
    /// </summary>
    [Serializable]
    public class Bm_ckdy00ExtDTO
    {
        private long? dckbh0;
        private string ys_cypbdkzjdkysidc;

        public long? Dckbh0
        {
            get { return dckbh0; }
            set { dckbh0 = value; }
        }

        public string Ys_cypbdkzjdkysidc
        {
            get { return ys_cypbdkzjdkysidc; }
            set { ys_cypbdkzjdkysidc = value; }
        }
    }
}
