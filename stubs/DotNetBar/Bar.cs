// Stand-in for DevComponents DotNetBar: Bar, a plain ToolStrip, and its items (ButtonItem, a ToolStripButton).
using System.ComponentModel;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Bar : ToolStrip, ISupportInitialize
    {
        public bool AntiAlias { get; set; }
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public eBarType BarType { get; set; }
        public eOrientation DockOrientation { get; set; }
        public eTabStripAlignment DockTabAlignment { get; set; }
        public eBorderType DockedBorderStyle { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eBarImageSize ImageSize { get; set; }
        public eLayoutType LayoutType { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public new eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class BaseItem : ToolStripButton
    {
    }

    public class ButtonItem : BaseItem
    {
        public eButtonStyle ButtonStyle { get; set; }
        public eButtonColor ColorTable { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eButtonImageListSelection ImageListSizeSelection { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public ePersonalizedMenus PersonalizedMenus { get; set; }
        public ePopupAnimation PopupAnimation { get; set; }
        public ePopupSide PopupSide { get; set; }
        public ePopupType PopupType { get; set; }
    }

    public enum eBarType { Toolbar }

    public enum eTabStripAlignment { Right }

    public enum eGrabHandleStyle { None }

    public enum eBarImageSize { Default }

    public enum eLayoutType { Toolbar }

    public enum ePopupAnimation { None }

    public enum eButtonStyle { Default, ImageAndText }

    public enum eButtonImageListSelection { NotSet }

    public enum eItemAlignment { Near }

    public enum eMenuVisibility { VisibleAlways }

    public enum ePersonalizedMenus { Disabled }

    public enum ePopupType { Menu }
}
