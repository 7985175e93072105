// Stand-in for DevComponents DotNetBar: DataGridViewX, a plain DataGridView with DotNetBar's style properties.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        /// <summary>Stored only; column headers are drawn as a plain DataGridView draws them.</summary>
        public bool HighlightSelectedColumnHeaders { get; set; } = true;
        /// <summary>Stored only; selected cells use DefaultCellStyle.SelectionBackColor as in a plain DataGridView.</summary>
        public bool PaintEnhancedSelection { get; set; } = true;

        /// <summary>
        /// Mono draws a cell's text only when a whole line fits the row, so rows made lower than their font (a
        /// RowTemplate.Height set from a font size) would stay blank: such text is drawn clipped to the cell, as Windows does.
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (!e.Handled && e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.FormattedValue is string && e.CellStyle.Font.Height > e.CellBounds.Height - 4)
            {
                e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
                Color color = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter })
                using (Brush brush = new SolidBrush(color))
                {
                    Rectangle cell = e.CellBounds;
                    e.Graphics.SetClip(cell);
                    e.Graphics.DrawString((string)e.FormattedValue, e.CellStyle.Font, brush, new RectangleF(cell.X + 2, cell.Y, cell.Width - 4, cell.Height), format);
                    e.Graphics.ResetClip();
                }
                e.Handled = true;
            }
        }
    }
}
