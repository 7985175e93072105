/*
 * One knowledge entry with a numeric id and category id; nothing in the class enforces which of
 * the byte content or the local file name is filled.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Resident
{
    /// <summary>
    /// 知识（ZS_ZSK000）：内容为文档字节，或取自本地文件 KnowledgeFileName
    /// </summary>
    public class KnowledgeEntity
    {
        public int Id0000 { get; set; }
        public string Mc0000 { get; set; }
        public int Lbid00 { get; set; }
        public byte[] Zsnr00 { get; set; }
        public string KnowledgeFileName { get; set; }
        public string Bz0000 { get; set; }
    }
}
