/*
 * Plain holder of a department's numeric id, code and name; UserEntity nests it as the user's
 * Department.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 科室信息
    /// </summary>
    public class DepartmentEntity
    {
        public int DeptId { get; set; }
        public string DeptCode { get; set; }
        public string DeptName { get; set; }
    }
}
