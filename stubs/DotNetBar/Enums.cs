// Stand-in for DevComponents DotNetBar: style enums; only the members the project names exist.
using System;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled, Office2003, Office2007, VS2005, Office2010 }

    public enum eColorSchemePart
    {
        None, PanelBackground, PanelBackground2, PanelBorder, PanelText, BarBackground, BarBackground2,
        BarDockedBorder, ItemText, ItemHotBackground, ItemHotBackground2, ItemHotBorder, ItemHotText,
        ItemPressedBackground, ItemPressedBackground2, ItemPressedBorder, ItemPressedText,
        TabItemBackground
    }

    public enum eBackgroundImagePosition { Stretch, Left, TopLeft, Tile }

    public enum eBorderType { None, SingleLine }

    [Flags]
    public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }

    public enum eCornerType { Inherit, Square }

    public enum eGradientType { Linear }

    public enum eStyleBackgroundImage { Stretch, TopLeft }

    public enum eStyleBorderType { None, Solid }

    public enum eStyleTextAlignment { Near, Center }

    public enum eStyleTextTrimming { EllipsisCharacter }

    public enum eShortcut { None }

    public enum eRenderMode { Global, Instance, Office2007, Standard, System }

    public enum eWatermarkBehavior { HideOnFocus }

    public enum eButtonColor { OrangeWithBackground, BlueWithBackground, Office2007WithBackground, MagentaWithBackground, Magenta }

    public enum eHotTrackingStyle { Default, None }

    public enum eImagePosition { Left }

    public enum ePopupSide { Default, Left }

    public enum eButtonTextAlignment { Center }

    public enum eOrientation { Horizontal, Vertical }

    public enum eCheckBoxPosition { Left, Right }

    public enum eCheckBoxStyle { CheckBox, RadioButton }

    public enum eSplitterStyle { Office2007 }
}
