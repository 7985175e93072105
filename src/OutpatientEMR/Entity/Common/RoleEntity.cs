/*
 * Role with a level code, a validity window kept as separate date and time strings, and a
 * RightList of module rights that stays null until assigned.
 */
using System.Collections.Generic;

namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 角色信息
    /// </summary>
    public class RoleEntity
    {
        public string RoleId { get; set; }
        public string RoleName { get; set; }
        public string LevelCode { get; set; }
        public List<RoleRightEntity> RightList { get; set; }
        public string BeginDate { get; set; }
        public string BeginTime { get; set; }
        public string EndDate { get; set; }
        public string EndTime { get; set; }
    }
}
