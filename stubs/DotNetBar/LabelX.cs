// Stand-in for DevComponents DotNetBar: LabelX, a plain Label with DotNetBar's style properties that draws DotNetBar's
// text markup (<b>, <i>, <u>, <br/>, <font color=...>).
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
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

        /// <summary>
        /// Text with markup is drawn run by run in the label's font, made smaller until it fits the label; plain text as a
        /// Label draws it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Text.IndexOf('<') < 0)
            {
                base.OnPaint(e);
                return;
            }
            StringFormat format = new StringFormat(StringFormat.GenericTypographic) { FormatFlags = StringFormatFlags.MeasureTrailingSpaces };
            float size = Font.Size, lineHeight;
            List<List<Run>> lines;
            while (true)
            {
                lines = Layout(e.Graphics, size, format);
                using (Font font = new Font(Font.FontFamily, size, Font.Style, Font.Unit))
                {
                    lineHeight = font.GetHeight(e.Graphics);
                }
                if (size <= 1 || (lines.Max(l => l.Sum(r => r.Size.Width)) <= ClientSize.Width && lineHeight * lines.Count <= ClientSize.Height))
                {
                    break;
                }
                lines.ForEach(l => l.ForEach(r => r.Font.Dispose()));
                size -= 0.5f;
            }
            float y = (ClientSize.Height - lineHeight * lines.Count) * (int)textLineAlignment / 2;
            foreach (List<Run> line in lines)
            {
                float x = (ClientSize.Width - line.Sum(r => r.Size.Width)) * (int)textAlignment / 2;
                foreach (Run run in line)
                {
                    using (Brush brush = new SolidBrush(run.Color))
                    {
                        e.Graphics.DrawString(run.Text, run.Font, brush, x, y + lineHeight - run.Size.Height, format);
                    }
                    x += run.Size.Width;
                    run.Font.Dispose();
                }
                y += lineHeight;
            }
        }

        private class Run
        {
            public string Text;
            public Font Font;
            public Color Color;
            public SizeF Size;
        }

        /// <summary>
        /// The text's lines (split at &lt;br/&gt;) as runs of one style and colour, at the font size given.
        /// </summary>
        private List<List<Run>> Layout(Graphics g, float size, StringFormat format)
        {
            List<List<Run>> lines = new List<List<Run>> { new List<Run>() };
            FontStyle style = Font.Style;
            Stack<Color> colors = new Stack<Color>(new[] { ForeColor });
            foreach (string part in Regex.Split(Text, "(<[^>]*>)"))
            {
                Match tag = Regex.Match(part, @"^<(/?)\s*(\w+)([^>]*)>$");
                string name = tag.Groups[2].Value.ToLower();
                FontStyle flag = name == "b" ? FontStyle.Bold : name == "i" ? FontStyle.Italic : name == "u" ? FontStyle.Underline : FontStyle.Regular;
                Match color = Regex.Match(tag.Groups[3].Value, @"color\s*=\s*[""']?([#\w]+)");
                if (!tag.Success && part != "")
                {
                    Font font = new Font(Font.FontFamily, size, style, Font.Unit);
                    lines[lines.Count - 1].Add(new Run { Text = part, Font = font, Color = colors.Peek(), Size = g.MeasureString(part, font, PointF.Empty, format) });
                }
                else if (name == "br")
                {
                    lines.Add(new List<Run>());
                }
                else if (flag != FontStyle.Regular)
                {
                    style = tag.Groups[1].Value == "/" ? style & ~flag : style | flag;
                }
                else if (name == "font" && tag.Groups[1].Value == "/" && colors.Count > 1)
                {
                    colors.Pop();
                }
                else if (name == "font" && tag.Groups[1].Value == "")
                {
                    colors.Push(color.Success ? ColorTranslator.FromHtml(color.Groups[1].Value) : colors.Peek());
                }
            }
            return lines;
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
