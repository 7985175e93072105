/*
 * Graphics template with a name, a category id in SortId and remarks; the image is held whole in
 * memory as a byte array.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Resident
{
    /// <summary>
    /// 图形模板（ZS_SLTMB0）：内容为图片字节
    /// </summary>
    public class MedicalGraphicsTemplateEntity
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int SortId { get; set; }
        public string Remarks { get; set; }
        public byte[] Content { get; set; }
    }
}
