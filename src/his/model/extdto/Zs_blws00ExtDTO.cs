/*
 * A serializable data holder that carries a nullable document number, a file name and a local
 * write path between callers. Each property reads and writes its own backing field with no checks,
 * so any null or empty value passes through unchanged.
 */
using System;

namespace com.obvivio.his.model.extdto
{
    /// <summary>
    /// 住院病历文书：文书号、FTP 上的文件名、本地文件
    /// </summary>
    [Serializable]
    public class Zs_blws00ExtDTO
    {
        private long? wsid00;
        private string wjmc00;
        private string writepath;

        public long? Wsid00
        {
            get { return wsid00; }
            set { wsid00 = value; }
        }

        public string Wjmc00
        {
            get { return wjmc00; }
            set { wjmc00 = value; }
        }

        public string WritePath
        {
            get { return writepath; }
            set { writepath = value; }
        }
    }
}
