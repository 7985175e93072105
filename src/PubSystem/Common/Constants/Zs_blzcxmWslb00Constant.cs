namespace Com.Obvivio.PubSystem.Common.Constants
{
    /// <summary>
    /// 10.治疗操作项目-文书类别0
    /// </summary>
    public class Zs_blzcxmWslb00Constant
    {
        /// <summary>
        /// Values are stored as strings "0" and "1", not numbers.
        /// </summary>
        public const string MedicalRecord = "0";//病历

        public const string nursingWrite = "1";//护理文书
    }
}
