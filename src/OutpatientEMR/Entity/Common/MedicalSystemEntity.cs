/*
 * Describes one subsystem by id, name and version, with an integer sequence number and string
 * settings for login type and department type.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 医疗子系统信息
    /// </summary>
    public class MedicalSystemEntity
    {
        public string SystemId { get; set; }
        public string SystemName { get; set; }
        public string Version { get; set; }
        public int SequenceNumber { get; set; }
        public string LoginType { get; set; }
        public string DeptType { get; set; }
    }
}
