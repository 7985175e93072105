// Stand-in for DevComponents DotNetBar: style holders (PanelEx.Style, TextBoxX.Border); they only store values.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevComponents.DotNetBar
{
    /// <summary>A colour of an ItemStyle: either a fixed colour or a part of the colour scheme.</summary>
    public class ItemStyleColor
    {
        public Color Color { get; set; } = Color.Empty;
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>The look of a PanelEx in one state (normal, mouse over, mouse down).</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public StringAlignment LineAlignment { get; set; }
        public StringTrimming TextTrimming { get; set; }
        /// <summary>
        /// A PanelEx paints as a plain Panel whatever these colours hold, where DotNetBar fills it
        /// with a gradient from BackColor1 to BackColor2 at GradientAngle.
        /// </summary>
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public eBackgroundImagePosition BackgroundImagePosition { get; set; }
        public eBorderType Border { get; set; }
        public DashStyle BorderDashStyle { get; set; }
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public eCornerType CornerType { get; set; }
        public int GradientAngle { get; set; }
    }

    /// <summary>The border and background style of the DotNetBar editors and labels (TextBoxX.Border, LabelX.BackgroundStyle).</summary>
    public class ElementStyle
    {
        public string Class { get; set; } = "";
        /// <summary>Stored only; the project sets the control's own BackColor alongside it.</summary>
        public Color BackColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; } = Color.Empty;
        public int BorderBottomWidth { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public eGradientType BackColorGradientType { get; set; }
        public eStyleBackgroundImage BackgroundImagePosition { get; set; }
        /// <summary>
        /// Stored only; a TextBoxX keeps the plain TextBox border, where DotNetBar draws each
        /// side's border as set here.
        /// </summary>
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart BorderColor2SchemePart { get; set; }
        public eColorSchemePart BorderColorLightSchemePart { get; set; }
        public eColorSchemePart BorderColorLight2SchemePart { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public eColorSchemePart BorderBottomColorSchemePart { get; set; }
        public eColorSchemePart BorderLeftColorSchemePart { get; set; }
        public eColorSchemePart BorderRightColorSchemePart { get; set; }
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public eCornerType CornerTypeBottomLeft { get; set; }
        public eCornerType CornerTypeBottomRight { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public eStyleTextTrimming TextTrimming { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eColorSchemePart TextShadowColorSchemePart { get; set; }
    }
}
