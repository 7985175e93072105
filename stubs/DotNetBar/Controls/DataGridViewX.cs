// Stand-in for DevComponents DotNetBar: DataGridViewX, a plain DataGridView with DotNetBar's style properties.
using System;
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
        /// Under Mono a cell draws no text whose line is taller than the row (a designer's 15-pixel rows with Chinese
        /// text), so rows added once the grid is made are at least one line of the cells' font high.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Font font = RowsDefaultCellStyle.Font ?? DefaultCellStyle.Font ?? Font;
            RowTemplate.Height = Math.Max(RowTemplate.Height, TextRenderer.MeasureText("中", font).Height + 4);
        }
    }
}
