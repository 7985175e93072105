// Stand-in for DevComponents DotNetBar: DataGridViewX, a plain DataGridView with DotNetBar's style properties.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
        /// <summary>Stored only; column headers are drawn as a plain DataGridView draws them.</summary>
        public bool HighlightSelectedColumnHeaders { get; set; } = true;
        /// <summary>Stored only; selected cells use DefaultCellStyle.SelectionBackColor as in a plain DataGridView.</summary>
        public bool PaintEnhancedSelection { get; set; } = true;
    }
}
