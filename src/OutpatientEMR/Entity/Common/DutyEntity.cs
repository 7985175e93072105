/*
 * Duty record with a numeric id, a name and a level; UserEntity refers to it through its Duty
 * property.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 职务
    /// </summary>
    public class DutyEntity
    {
        public int DutyId { get; set; }
        public string DutyName { get; set; }
        public int DutyLevel { get; set; }
    }
}
