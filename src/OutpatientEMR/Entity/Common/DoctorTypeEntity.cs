/*
 * Doctor category with a string id, a name and a numeric level, nested in UserEntity.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 医生类别
    /// </summary>
    public class DoctorTypeEntity
    {
        public string TypeId { get; set; }
        public string TypeName { get; set; }
        public int TypeLevel { get; set; }
    }
}
