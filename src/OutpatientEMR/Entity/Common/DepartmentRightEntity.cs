/*
 * Links a user and a subsystem to one department, with the start and end of the right each kept as
 * separate date and time strings; UserEntity holds a list of these.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 用户科室权限
    /// </summary>
    public class DepartmentRightEntity
    {
        public int UserId { get; set; }
        public string SystemId { get; set; }
        public int DeptId { get; set; }
        public string DeptName { get; set; }
        public string BeginDate { get; set; }
        public string BeginTime { get; set; }
        public string EndDate { get; set; }
        public string EndTime { get; set; }
        public string Bmxz00 { get; set; }
    }
}
