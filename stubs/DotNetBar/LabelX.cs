// Stand-in for DevComponents DotNetBar: LabelX, a plain Label with DotNetBar's style properties.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class LabelX : Label
    {
        private StringAlignment textAlignment = StringAlignment.Near;
        private StringAlignment textLineAlignment = StringAlignment.Center;

        public LabelX()
        {
            UpdateTextAlign();
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eBorderSide BorderSide { get; set; } = eBorderSide.All;
        public eBorderType BorderType { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public eRenderMode RenderMode { get; set; }
        public eDotNetBarStyle Style { get; set; }
        /// <summary>Stored only; the text is always drawn horizontally.</summary>
        public eOrientation TextOrientation { get; set; }
        /// <summary>Stored only; a Label that is not auto-sized wraps its text anyway.</summary>
        public bool WordWrap { get; set; }

        /// <summary>Horizontal text alignment (Near: left, Center: middle, Far: right).</summary>
        public StringAlignment TextAlignment
        {
            get => textAlignment;
            set { textAlignment = value; UpdateTextAlign(); }
        }

        /// <summary>Vertical text alignment (Near: top, Center: middle, Far: bottom).</summary>
        public StringAlignment TextLineAlignment
        {
            get => textLineAlignment;
            set { textLineAlignment = value; UpdateTextAlign(); }
        }

        private void UpdateTextAlign()
        {
            TextAlign = ToContentAlignment(textAlignment, textLineAlignment);
        }

        internal static ContentAlignment ToContentAlignment(StringAlignment horizontal, StringAlignment vertical)
        {
            int column = horizontal == StringAlignment.Near ? 0 : horizontal == StringAlignment.Center ? 1 : 2;
            int row = vertical == StringAlignment.Near ? 0 : vertical == StringAlignment.Center ? 1 : 2;
            // ContentAlignment is a bit per cell: TopLeft = 1, TopCenter = 2, TopRight = 4, then
            // Middle* = 16, 32, 64 and Bottom* = 256, 512, 1024.
            return (ContentAlignment)(1 << (row * 4 + column));
        }
    }
}
