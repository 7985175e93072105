/*
 * Serves UI assets as static properties. Text comes through a ResourceManager over the assembly's
 * embedded Resources table, message-box images are converted from Windows system icons, and two
 * image properties return null.
 */
using System.Drawing;
using System.Resources;

namespace Com.Obvivio.PubSystem.Common.Properties
{
    /// <summary>
    /// 界面资源：提示文字（Resources.resx）与消息框图标（系统图标）
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The base name must equal the embedded .resources name in this assembly, or string
        /// lookups through ResourceManager throw MissingManifestResourceException when first used.
        /// </summary>
        private static ResourceManager resourceManager = new ResourceManager("Com.Obvivio.PubSystem.Common.Properties.Resources", typeof(Resources).Assembly);

        internal static ResourceManager ResourceManager
        {
            get { return resourceManager; }
        }

        /// <summary>
        /// Each getter calls ToBitmap on every access, so every read yields a new Bitmap that the
        /// caller owns and should dispose.
        /// </summary>
        internal static Bitmap Error
        {
            get { return SystemIcons.Error.ToBitmap(); }
        }

        internal static Bitmap Find
        {
            get { return SystemIcons.Asterisk.ToBitmap(); }
        }

        internal static Bitmap Forbidden
        {
            get { return SystemIcons.Hand.ToBitmap(); }
        }

        internal static Bitmap Help
        {
            get { return SystemIcons.Question.ToBitmap(); }
        }

        internal static Bitmap Info
        {
            get { return SystemIcons.Information.ToBitmap(); }
        }

        internal static Bitmap Tips
        {
            get { return SystemIcons.Exclamation.ToBitmap(); }
        }

        internal static Bitmap Warning
        {
            get { return SystemIcons.Warning.ToBitmap(); }
        }

        /// <summary>
        /// 确定按钮不带图标
        /// </summary>
        internal static Bitmap 确定
        {
            // Callers receive null, so any control given this as its image shows none.
            get { return null; }
        }

        /// <summary>
        /// 充值页面背景图：无图
        /// </summary>
        internal static Bitmap 支付页面
        {
            get { return null; }
        }
    }
}
