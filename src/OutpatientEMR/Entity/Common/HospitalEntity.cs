/*
 * Plain holder of hospital details; every field, including id, type and level, is a string with no
 * parsing or checks.
 */
namespace Com.Obvivio.OutpatientEMR.Entity.Common
{
    /// <summary>
    /// 医院信息
    /// </summary>
    public class HospitalEntity
    {
        public string Id { get; set; }
        public string FullName { get; set; }
        public string ShortName { get; set; }
        public string LicenseNumber { get; set; }
        public string Type { get; set; }
        public string Level { get; set; }
        public string Gjbzbm { get; set; }
    }
}
