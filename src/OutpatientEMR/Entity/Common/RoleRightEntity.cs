/*
 * Grants one role access to one plug-in within one subsystem, all keyed by strings.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 角色权限（模块）
    /// </summary>
    public class RoleRightEntity
    {
        public string RoleId { get; set; }
        public string PlugInId { get; set; }
        public string SubSystemId { get; set; }
    }
}
