/*
 * Defines three string code constants, "0", "1" and "2", each explained by its trailing note.
 */
namespace Com.Obvivio.PubSystem.Common.Constants
{
    public class Bq_tzlb00Constant
    {
        public const string BQ_TZLB00_HLDLB0_0 = "0"; // 预警提示添加
        public const string BQ_TZLB00_HLDLB0_1 = "1"; // 模式窗口信息
        public const string BQ_TZLB00_HLDLB0_2 = "2"; // 模式窗口与url页面关联
    }
}
