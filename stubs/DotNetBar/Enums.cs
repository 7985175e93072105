// Stand-in for DevComponents DotNetBar: style enums; only the members the project names exist.
using System;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled }

    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText }

    public enum eBackgroundImagePosition { Stretch }

    public enum eBorderType { None, SingleLine }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }

    public enum eCornerType { Inherit, Square }

    public enum eGradientType { Linear }

    public enum eStyleBackgroundImage { Stretch }

    public enum eStyleBorderType { None }

    public enum eStyleTextAlignment { Near, Center }

    public enum eStyleTextTrimming { EllipsisCharacter }

    public enum eShortcut { None }

    public enum eRenderMode { Instance }

    public enum eWatermarkBehavior { HideOnFocus }

    public enum eButtonColor { OrangeWithBackground }

    public enum eHotTrackingStyle { Default }

    public enum eImagePosition { Left }

    public enum ePopupSide { Default }

    public enum eButtonTextAlignment { Center }
}
