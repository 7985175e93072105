// Stand-in for DevComponents DotNetBar: DataGridViewX, a plain DataGridView with DotNetBar's style properties.
using System;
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
        /// Mono draws no cell text in a row lower than the text (designers set 15 for SimSun 9pt, a font Linux lacks), so
        /// rows made from then on are as high as the cell font needs.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            RowTemplate.Height = Math.Max(RowTemplate.Height, TextRenderer.MeasureText("国", DefaultCellStyle.Font ?? Font).Height + 4);
        }
    }
}
