/*
 * Record of a document save that did not succeed, pointing at the local file that still holds it;
 * operation date and time are separate strings.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 保存未成功的病历（待保存记录）：本地文件名、住院号（门诊为挂号）、文书号、医生、操作日期与时间
    /// </summary>
    public class SaveErrorFileInfoEntity
    {
        public string LocalFileName { get; set; }
        public string Zyid00 { get; set; }
        public string Wsid00 { get; set; }
        public string Ysbh00 { get; set; }
        public string Czrq00 { get; set; }
        public string Czsj00 { get; set; }
    }
}
