// Stand-in for DevComponents DotNetBar: ButtonX, a plain Button with DotNetBar's style properties.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonX : Button
    {
        private eImagePosition imagePosition;
        private eButtonTextAlignment textAlignment;

        public ButtonX()
        {
            TextImageRelation = TextImageRelation.ImageBeforeText;
        }

        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public ePopupSide PopupSide { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>Where the image sits beside the text (Left: image before text).</summary>
        public eImagePosition ImagePosition
        {
            get => imagePosition;
            set { imagePosition = value; TextImageRelation = TextImageRelation.ImageBeforeText; }
        }

        /// <summary>Horizontal text alignment (Center: middle of the button).</summary>
        public eButtonTextAlignment TextAlignment
        {
            get => textAlignment;
            set { textAlignment = value; TextAlign = ContentAlignment.MiddleCenter; }
        }
    }
}
