using System.Drawing;

namespace Com.Obvivio.PubSystem.Common.Util
{
    /// <summary>
    /// Status colours for order lists. The fields are public static but not readonly, so any caller
    /// can reassign them process-wide. EXTRA and NotCharge are both black, so those two states look
    /// the same in a list.
    /// </summary>
    public class BindForecolor
    {
        /// <summary>
        /// 新入为蓝
        /// </summary>
        public static Color NEWIN = Color.Blue;
        /// <summary>
        /// 已判读为绿
        /// </summary>
        public static Color CHECK = Color.FromArgb(0, 128, 0);
        /// <summary>
        /// 外转为黑
        /// </summary>
        public static Color EXTRA = Color.FromArgb(0, 0, 0);
        /// <summary>
        /// 停止检查
        /// </summary>
        public static Color STOP = Color.OrangeRed;
        /// <summary>
        /// 退检为紫色
        /// </summary>
        public static Color REVOC = Color.FromArgb(128, 0, 128);
        /// <summary>
        /// 暂停检查
        /// </summary>
        public static Color SUSPEND = Color.FromArgb(176, 78, 122);
        /// <summary>
        /// 本地新检
        /// </summary>
        public static Color NEWLOCAL = Color.FromArgb(128, 128, 128);
        /// <summary>
        /// 即时执行的医嘱为深青
        /// </summary>
        public static Color TodayExcute = Color.FromArgb(0, 156, 156);
        /// <summary>
        /// 样本未交费的单子（已经采样，假如递交没有交费)
        /// </summary>
        public static Color NotCharge = Color.FromArgb(0, 0, 0);
    }
}
