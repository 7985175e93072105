/*
 * Has the same fields as KnowledgeSortEntity: code, name, string scope, doctor and department ids,
 * and the last operator with date and time kept as strings.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Resident
{
    /// <summary>
    /// 图形模板分类（ZS_SLTFL0）：归属 0 个人、1 科室、2 全院
    /// </summary>
    public class MedicalGraphicsTemplateSortEntity
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string BelongTo { get; set; }
        public int DoctorId { get; set; }
        public int DeptId { get; set; }
        public string OperateDate { get; set; }
        public string OperateTime { get; set; }
        public int OperatorId { get; set; }
    }
}
