// Stand-in for DevComponents DotNetBar: ComboBoxEx, a plain ComboBox that draws its own items when owner drawn.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public eWatermarkBehavior WatermarkBehavior { get; set; }

        /// <summary>
        /// The designer sets DrawMode.OwnerDrawFixed, which in a plain ComboBox draws nothing unless
        /// a DrawItem handler paints. The item's text is painted first, then DrawItem handlers run.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                string text = GetItemText(Items[e.Index]);
                Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, text, e.Font ?? Font, e.Bounds, color,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
